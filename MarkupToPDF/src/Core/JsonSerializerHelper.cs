/*
 * Converts objects to and from JSON and packs strings into Base64 text in two compressed formats.
 * Serialization uses DataContractJsonSerializer, while deserialization uses Json.NET.
 * CompressString and UnCompressStringAsync form one pair, using GZip from System.IO.Compression.
 * CompressStamp pairs with UnCompressStamp and UnCompressString_NonPrefix, using Telerik zip
 * streams, so data from one pair can't be read by the other.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommonLib;
using Telerik.Windows.Zip;
using CompressionMode = System.IO.Compression.CompressionMode;

namespace MarkupToPDF.Serialize.Core
{
    public static class JsonSerializerHelper
    {
        /// <summary>
        /// Json.NET parses the text into TObj; the type argument must be written out because it
        /// can't be inferred from a string.
        /// </summary>
        public static TObj JsonDeserialize<TObj>(this string jsonText)
        {
            return JsonConvert.DeserializeObject<TObj>(jsonText);
        }

        private static JsonSerializerSettings JsonDeSerialSettings = new JsonSerializerSettings
        {
            FloatParseHandling = FloatParseHandling.Double,
        };


        public static string JsonSerialize(this Object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The serializer is built for the runtime type, so a derived object is written
                // with its own data contract; a null obj throws here.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
                serializer.WriteObject(stream, obj);
                // WriteObject leaves the position at the end, so without rewinding ReadToEnd would
                // return an empty string.
                stream.Position = 0;
                using (StreamReader sr = new StreamReader(stream))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// The string is turned into UTF-8 bytes, gzipped, then Base64-encoded;
        /// UnCompressStringAsync reverses these steps.
        /// </summary>
        public static string CompressString(string str)
        {
            using (MemoryStream stream = new MemoryStream())
            {

                using (GZipStream gzipStream = new GZipStream(stream, CompressionMode.Compress))
                {
                    using (MemoryStream inStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
                    {
                        inStream.CopyTo(gzipStream);
                    }
                }

                // ToArray runs only after the GZipStream is disposed, because disposal writes the
                // final block and footer; MemoryStream.ToArray still works once the stream is
                // closed.
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static async Task<string> UnCompressStringAsync(string str, CancellationToken? cts = null)
        {
            //去除兼容用的前缀
            str = str.Replace("|DZ|", "");

            byte[] compressed = Convert.FromBase64String(str);
            using (MemoryStream inStream = new MemoryStream(compressed))
            {
                using (GZipStream gzipStream = new GZipStream(inStream, CompressionMode.Decompress))
                {
                    using (MemoryStream outStream = new MemoryStream())
                    {
                        // When a token is given, cancellation stops the copy with an
                        // OperationCanceledException.
                        if (cts != null)
                        {
                            await gzipStream.CopyToAsync(outStream, 81920, cts.Value);
                        }
                        else
                        {
                            await gzipStream.CopyToAsync(outStream, 81920);
                        }
                        return Encoding.UTF8.GetString(outStream.ToArray());
                    }
                }
            }
        }

        public static string UnCompressString_NonPrefix(string str)
        {
            var inMS = new MemoryStream(Convert.FromBase64String(str));
            // This reads the Telerik zip format that CompressStamp writes, not the GZip output of
            // CompressString.
            var inZS = new ZipInputStream(inMS);
            var sr = new StreamReader(inZS);
            return sr.ReadToEnd();
        }

        public static string UnCompressStamp(string compress_string)
        {
            var inMS = new MemoryStream(Convert.FromBase64String(compress_string));
            var inZS = new ZipInputStream(inMS);
            var sr = new StreamReader(inZS);
            string json_stamp = sr.ReadToEnd();
            // Every occurrence of the "dordalin" placeholder is replaced by the configured site
            // name; an empty setting removes the placeholder.
            json_stamp = json_stamp.Replace("dordalin", CommonLib.Common.GetConfigString("Site", "NAME", ""));
            return json_stamp;
        }

        public static string CompressStamp(string text)
        {
            using (MemoryStream stream = new MemoryStream())
                using (ZipOutputStream zipStream = new ZipOutputStream(stream, ZipCompression.Method8))
                 {
                        // Disposing the writer flushes it and closes zipStream, so all compressed
                        // output is in the buffer before ToArray reads it.
                        using (StreamWriter sw = new StreamWriter(zipStream))
                         {
                                  sw.Write(text);
                         }

                        return Convert.ToBase64String(stream.ToArray());
                     }
            
            
        }
    }
}
