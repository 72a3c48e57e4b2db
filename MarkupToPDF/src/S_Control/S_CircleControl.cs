/*
 * Serializable circle record holding StrokeColor and FillColor strings, a PaintState, SizeSet,
 * DashSize, and two extra points, TRP and LBP, besides the inherited ones. TRP and LBP are written
 * through PointJsonConvert as {"_x","_y"} objects. Dispose is empty.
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
    public class S_CircleControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public PaintSet PaintState { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public string FillColor { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TRP { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LBP { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        [DataMember]
        public DoubleCollection DashSize { get; set; }

        public void Dispose()
        {
        }
    }
}
