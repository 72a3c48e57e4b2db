/*
 * Serializable cloud record holding StrokeColor, Toler, SizeSet, ArcLength, PaintState, DashSize
 * and the flags IsTrans and IsChain. It declares no points of its own, so any coordinates it
 * carries are the inherited StartPoint, EndPoint and PointSet.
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
    public class S_CloudControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public double Toler { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public double ArcLength { get; set; }

        [DataMember]
        public PaintSet PaintState { get; set; }

        [DataMember]
        public bool IsTrans { get; set; }

        [DataMember]
        public bool IsChain { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
        }
    }
}
