/*
 * Serializable record holding Text, FontColor and SizeSet with two points, LB and TR, which
 * PointJsonConvert writes as {"_x","_y"} objects. Unlike the shape records, it has no StrokeColor,
 * PaintState or DashSize. Dispose is empty.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_DateControl : S_BaseControl, IDisposable
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string FontColor { get; set; }

        public void Dispose()
        {
        }
    }
}
