using Newtonsoft.Json;
using System;

namespace MarkupToPDF.Serialize.Core
{
    /// <summary>
    /// Reads a number stored either as an integer or as a floating value into a double.
    /// </summary>
    public class IntTodoubleJsonConvert : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(Convert.ToDouble(value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return reader.Value == null ? 0d : Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(double) || objectType == typeof(int);
        }
    }
}
