/*
 * Writes a WPF Thickness as a JSON object keyed Left, Top, Right and Bottom, and reads the same
 * shape back. For example, Thickness(1, 2, 3, 4) becomes {"Left":1,"Top":2,"Right":3,"Bottom":4}.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows;

namespace MarkupToPDF.Serialize.Core
{
    public class ThicknessJsonConvert : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Thickness thickness = (Thickness)value;
            serializer.Serialize(writer, new JObject() { { "Left", thickness.Left }, { "Top", thickness.Top }, { "Right", thickness.Right }, { "Bottom", thickness.Bottom } });
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                var jobj = serializer.Deserialize<JObject>(reader);                
                // The Thickness constructor takes left, top, right and bottom in that order, so
                // the keys must be passed in this sequence. A missing key makes its double cast
                // throw.
                return new Thickness((double)jobj["Left"], (double)jobj["Top"], (double)jobj["Right"], (double)jobj["Bottom"]);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Thickness);
        }
    }
}
