/*
 * Converts WPF Point values to and from JSON objects of the form {"_x": x, "_y": y}. WriteJson
 * builds that object. ReadJson parses one such object, or a JSON array of them when the target
 * type is List<Point>.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows;

namespace MarkupToPDF.Serialize.Core
{
    public class PointJsonConvert : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Point point = (Point)value;
            serializer.Serialize(writer, new JObject() { { "_x", point.X }, { "_y", point.Y } });
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                // List<Point> comes here through the converter attribute on
                // S_BaseControl.PointSet. Each array element is read with the same _x/_y keys, so
                // [{"_x":1,"_y":2}] yields a list holding Point(1, 2).
                if (objectType == typeof(List<Point>))
                {
                    List<Point> tmpPointList = new List<Point>();

                    var jArrObj = serializer.Deserialize<JArray>(reader);

                    foreach (var jdata in jArrObj)
                    {
                        tmpPointList.Add(new Point((double)jdata["_x"], (double)jdata["_y"]));
                    }
                    return tmpPointList;
                }
                else
                {
                    var jobj = serializer.Deserialize<JObject>(reader);
                    // A missing or non-numeric "_x" or "_y" makes its double cast throw, and the
                    // exception reaches the caller unchanged.
                    return new Point((double)jobj["_x"], (double)jobj["_y"]);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Point);
        }
    }
}
