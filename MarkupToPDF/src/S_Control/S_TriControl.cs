/*
 * Serializable record holding StrokeColor, FillColor, MidPoint, SizeSet, DashSize and a PaintSet
 * named Paint. MidPoint goes through PointJsonConvert as an {"_x","_y"} object. Dispose is empty.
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
    public class S_TriControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public string FillColor { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point MidPoint { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        /// <summary>
        /// Here the PaintSet property is called Paint, not PaintState as in the other records, and
        /// that name is its serialized key.
        /// </summary>
        [DataMember]
        public PaintSet Paint { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
        }
    }
}
