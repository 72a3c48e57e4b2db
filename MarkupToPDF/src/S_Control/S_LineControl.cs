/*
 * Serializable line record that adds LineStyleSet, SizeSet, StrokeColor, Interval, DashSize and
 * DimSize to the inherited StartPoint, EndPoint and PointSet. It has no converter attributes of
 * its own. Dispose is empty.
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
    public class S_LineControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public LineStyleSet LineStyleSet { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public double Interval { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        [DataMember]
        public double DimSize { get; set; }

        public void Dispose()
        {
        }
    }
}
