/*
 * Two serializable records sharing StrokeColor, LB and TR. S_SymControl adds PaintState, PathInfo
 * and SizeSet, while S_SymControlN carries a DBData string instead. Both write LB and TR through
 * PointJsonConvert, and both Dispose methods are empty.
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
    public class S_SymControl : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public PaintSet PaintState { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        /// <summary>
        /// PathInfo is kept as a plain string, and this record does no parsing of it.
        /// </summary>
        [DataMember]
        public string PathInfo { get; set; }

        [DataMember]
        public string SizeSet { get; set; }

        public void Dispose()
        {
        }
    }

    [DataContract]
    public class S_SymControlN : S_BaseControl, IDisposable
    {
        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        /// <summary>
        /// DBData is likewise stored as an opaque string with no parsing here.
        /// </summary>
        [DataMember]
        public string DBData { get; set; }

        public void Dispose()
        {
        }
    }
}
