/*
 * Serializable record with StrokeColor, FillColor, TR, LB, SizeSet, PaintState, DashSize and
 * ArcLength, matching S_ClipWhiteControl's members. TR and LB go through PointJsonConvert, so
 * Point(5, 6) is written as {"_x":5,"_y":6}. Dispose is empty.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Serialize.S_Control
{
    /// <summary>
    /// 方型雲線
    /// </summary>
    [DataContract]
    public class S_RectCloudControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public string FillColor { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public PaintSet PaintState { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        /// <summary>
        /// ArcLength is a plain double with no range check here, so zero or negative values are
        /// stored as given.
        /// </summary>
        [DataMember]
        public double ArcLength { get; set; }

        public void Dispose()
        {
        }
    }
}
