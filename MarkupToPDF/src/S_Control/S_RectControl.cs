/*
 * Serializable rectangle record with StrokeColor, FillColor, TR, LB, SizeSet, PaintState and
 * DashSize. These are the white-bar records' members without ArcLength. TR and LB are written by
 * PointJsonConvert as {"_x","_y"} objects. Dispose is empty.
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
    [DataContract]
    public class S_RectControl : S_BaseControl, IDisposable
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

        public void Dispose()
        {
        }
    }
}
