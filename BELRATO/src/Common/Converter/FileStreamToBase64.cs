/*
 * Converts images to and from Base64 text by way of PNG. ImageToBase64 encodes a BitmapSource as a
 * single-frame PNG. Base64ToImage decodes any format that BitmapFrame can read, re-encodes it as
 * PNG and loads the result into a BitmapImage.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace BELRATO.Common.Converter
{
    public class FileStreamToBase64
    {
        /// <summary>
        /// BitMapSource를 ImageData를 Base64로 변환함
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public string ImageToBase64(BitmapSource bitmap)
        {
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            BitmapFrame bf = BitmapFrame.Create(bitmap);
            encoder.Frames.Add(bf);
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                // ToArray copies the written bytes, so the returned string does not depend on the
                // disposed stream.
                return System.Convert.ToBase64String(ms.ToArray());
            }

        }


        /// <summary>
        ///  Base64로 변환된 ImageData를 다시 BitmapImage로 변환함
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        public BitmapImage Base64ToImage(string base64)
        {
            // Malformed Base64 input throws FormatException here, before any image work.
            byte[] bytes = System.Convert.FromBase64String(base64);
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // Getting image Format
                BitmapSource imageSource = BitmapFrame.Create(ms);

                BitmapImage newImage = new BitmapImage();
                var memoryStream = new MemoryStream();
                var tempStream = (Stream)memoryStream;
                using (memoryStream)
                {
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(imageSource));
                    encoder.Save(tempStream);
                    tempStream.Position = 0;
                    newImage.BeginInit();
                    // OnLoad reads the whole stream during EndInit, so the image stays usable
                    // after the using block disposes that stream.
                    newImage.CacheOption = BitmapCacheOption.OnLoad;
                    newImage.StreamSource = tempStream;
                    newImage.EndInit();
                }

                // Create Image to test BitMap
                Image imageTest = new Image();
                // This Image is neither returned nor kept; only newImage leaves the method.
                imageTest.Source = newImage;


                return newImage;
            }
        }
    }
}
