/*
 * Serializable arrow record that adds SizeSet, StrokeColor, DashSize and DimSize to S_BaseControl.
 * It declares no points of its own, so its coordinates are the inherited StartPoint, EndPoint and
 * PointSet.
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
    public class S_ArrowControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        [DataMember]
        public double DimSize { get; set; }

        public void Dispose()
        {
        }
    }
}
