using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace MarkupToPDF.Controls.Polygon
{
    /// <summary>
    /// The points of one stroke of a freehand markup.
    /// </summary>
    [DataContract]
    public class StylusPointSet
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public List<Point> pointSet { get; set; } = new List<Point>();
    }
}
