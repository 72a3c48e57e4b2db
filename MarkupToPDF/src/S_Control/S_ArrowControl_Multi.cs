/*
 * Serializable record adding SizeSet, StrokeColor, DashSize and a MidPoint to the inherited base
 * fields. MidPoint goes through PointJsonConvert, so Point(3, 4) is written as {"_x":3,"_y":4}.
 * Dispose is empty.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_ArrowControl_Multi : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point MidPoint { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
        }
    }
}
