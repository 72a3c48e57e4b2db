/*
 * Base record whose [DataMember] properties every S_ record here inherits: Name, TransformPoint,
 * Opac, UserID, Memo, StartPoint, EndPoint, PointSet and Angle. StartPoint and EndPoint are read
 * and written by PointJsonConvert as {"_x","_y"} objects.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_BaseControl
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TransformPoint { get; set; }

        [DataMember]
        public double Opac { get; set; }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point StartPoint { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point EndPoint { get; set; }

        /// <summary>
        /// PointSet is read as a JSON array of {"_x","_y"} objects through PointJsonConvert's
        /// List&lt;Point&gt; branch.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public List<Point> PointSet { get; set; }

        /// <summary>
        /// Angle is handled by IntTodoubleJsonConvert, not by default number reading.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(IntTodoubleJsonConvert))]
        public double Angle { get; set; }

        [DataMember]
        public string Memo { get; set; }
    }
}
