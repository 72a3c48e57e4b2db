/*
 * Two serializable text records. S_TextControl keeps Text, FontColor, BoxW, BoxH, paintMethod,
 * isHighLight and a fontConfig string list. S_ArrowTextControl adds ArrowStyle, BorderSize,
 * MidPoint, DashSize, StrokeColor and the isTrans and isFixed flags. Keys follow each property's
 * exact casing.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_TextControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }

        /// <summary>
        /// paintMethod is a raw int, and no enum here limits its values.
        /// </summary>
        [DataMember]
        public int paintMethod { get; set; }

        [DataMember]
        public double BoxW { get; set; }

        [DataMember]
        public double BoxH { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string FontColor { get; set; }

        [DataMember]
        public bool isHighLight { get; set; }

        [DataMember]
        public List<string> fontConfig { get; set; }

        public void Dispose()
        {
        }
    }

    [DataContract]
    public class S_ArrowTextControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public Controls.Text.ArrowTextControl.ArrowTextStyleSet ArrowStyle { get; set; }

        /// <summary>
        /// BorderSize goes through ThicknessJsonConvert, so Thickness(1, 1, 2, 2) is stored as
        /// {"Left":1,"Top":1,"Right":2,"Bottom":2} and read back in the same order.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(ThicknessJsonConvert))]
        public System.Windows.Thickness BorderSize { get; set; }

        [DataMember]
        public double BoxWidth { get; set; }

        [DataMember]
        public double BoxHeight { get; set; }

        [DataMember]
        public System.Windows.Media.DoubleCollection DashSize { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public bool isHighLight { get; set; }

        [DataMember]
        public bool isTrans { get; set; }

        [DataMember]
        public bool isFixed { get; set; }

        /// <summary>
        /// MidPoint uses PointJsonConvert, so Point(10, 20) becomes {"_x":10,"_y":20}.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public System.Windows.Point MidPoint { get; set; }

        [DataMember]
        public string ArrowText { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public List<string> fontConfig { get; set; }

        public void Dispose()
        {
        }
    }
}
