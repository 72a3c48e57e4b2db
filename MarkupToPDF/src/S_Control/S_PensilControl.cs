/*
 * Serializable record that keeps a StrokeCollection in SCC, alongside Noot, a DrawingAttributes
 * subclass adding OutlineColor and StylusPoints. Noot carries no [DataContract] or [DataMember]
 * attributes.
 */
using MarkupToPDF.Serialize.Core;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;

namespace MarkupToPDF.Serialize.S_Control
{
    [DataContract]
    public class S_PensilControl : S_BaseControl, IDisposable
    {

        [DataMember]
        public StrokeCollection SCC { get; set; }

        public void Dispose()
        {
        }

    }

    public class Noot : DrawingAttributes
    {
        public Color OutlineColor { get; set; }
        public StylusPointCollection StylusPoints { get; set; }
    }
}
