/*
 * Serializable record holding an ImagePath string and an ImageData image source, placed by LB and
 * TR points that go through PointJsonConvert. Dispose is empty and leaves ImageData as it is.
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
    public class S_ImgControl : S_BaseControl, IDisposable
    {
        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point LB { get; set; }

        [DataMember]
        [JsonConverter(typeof(PointJsonConvert))]
        public Point TR { get; set; }

        [DataMember]
        public string ImagePath { get; set; }

        [DataMember]
        public ImageSource ImageData { get; set; }

        public void Dispose()
        {
        }
    }
}
