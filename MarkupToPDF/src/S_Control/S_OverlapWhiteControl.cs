/*
 * Serializable record sharing its eight members with S_InsideWhiteControl and S_ClipWhiteControl:
 * StrokeColor, FillColor, TR, LB, SizeSet, PaintState, DashSize and ArcLength. TR and LB are
 * written by PointJsonConvert as {"_x","_y"} objects. Dispose is empty.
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
    /// 矩型白條重疊
    /// </summary>
    [DataContract]
    public class S_OverlapWhiteControl : S_BaseControl, IDisposable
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
        /// Renaming this or any other member changes its serialized key, so data stored under the
        /// old name would no longer fill it.
        /// </summary>
        [DataMember]
        public double ArcLength { get; set; }

        public void Dispose()
        {
        }
    }
}
