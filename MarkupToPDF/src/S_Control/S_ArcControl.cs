/*
 * Two serializable arc records with identical member lists: MidPoint, SizeSet, StrokeColor,
 * DashSize, Clock and IsTransOn, on top of the S_BaseControl fields. MidPoint is stored through
 * PointJsonConvert as an {"_x","_y"} object. Both Dispose methods are empty.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Serialize.S_Control
{
    /// <summary>
    /// Only [DataMember] properties, here and in S_BaseControl, are serialized. Each property name
    /// is its key, so renaming one leaves older data unable to fill it.
    /// </summary>
    [DataContract]
    public class S_ArrowArcControl : S_BaseControl, IDisposable
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point MidPoint { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        [DataMember]
        public bool Clock { get; set; }

        [DataMember]
        public bool IsTransOn { get; set; }

        public void Dispose()
        {
        }
    }


    [DataContract]
    public class S_ArcControl : S_BaseControl, IDisposable
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point MidPoint { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        [DataMember]
        public bool Clock { get; set; }

        [DataMember]
        public bool IsTransOn { get; set; }

        public void Dispose()
        {
        }
    }
}
