/*
 * Serializable record holding a UserNumber and StrokeColor, placed by LB and TR points that
 * PointJsonConvert writes as {"_x","_y"} objects. It also inherits UserID from S_BaseControl as a
 * separate property. Dispose is empty.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_SignControl : S_BaseControl, IDisposable
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        [DataMember]
        public string UserNumber { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        public void Dispose()
        {
        }
    }
}
