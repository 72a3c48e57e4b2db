/*
 * Serializable record holding SizeSet, StrokeColor, PaintState, DashSize, an IsCompleted flag, a
 * ControlType in Type, and the list PointC of Controls.Polygon.StylusPointSet items. PointC has no
 * converter attribute, unlike the inherited PointSet. Dispose is empty.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_PolyControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public List<Controls.Polygon.StylusPointSet> PointC { get; set; }

        [DataMember]
        public bool IsCompleted { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public PaintSet PaintState { get; set; }

        [DataMember]
        public ControlType Type { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
        }
    }
}
