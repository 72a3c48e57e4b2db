/*
 * Loads page images into frozen BitmapImages and edits raw pixel buffers. The async loader copies
 * an HTTP response into memory and decodes it at a requested size, and the sync loader lets WPF
 * fetch the URI while it pumps messages until the download ends. CopyPixels turns a bitmap into a
 * buffer of 4 bytes per pixel in blue, green, red, alpha order, which is the layout the brightness
 * and contrast methods index. Those methods change the buffer they receive and return that same
 * array. SteppedIntegerList cuts a buffer into per-pixel groups for the parallel variant.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Cache;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Interop;
using System.Windows.Media.Imaging;


namespace BELRATO.Common
{
    public static class ImageSourceHelper
    {
        /// <summary>
        /// Any failure in the download or the decode comes back as an Exception with the message
        /// "Image Load Error " and the original error as its inner exception.
        /// </summary>
        public async static Task<BitmapImage> GetDownloadImageAsync(Uri uri, double pageWidth, double pageHeight)
        {
            HttpClient httpClient = null;
            Stream responseStream = null;
            MemoryStream memoryStream = null;

            try
            {
                using (httpClient = new HttpClient())
                using (responseStream = await httpClient.GetStreamAsync(uri))
                using (memoryStream = new MemoryStream())
                {
                    Debug.WriteLine(uri);
                  
                    await responseStream.CopyToAsync(memoryStream);
                    memoryStream.Position = 0;

                    var image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad decodes the whole stream during EndInit, so the image stays usable
                    // after the memory stream is disposed when the using block ends.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    // The copy is decoded; a UriSource would be downloaded again instead.
                    image.StreamSource = memoryStream;

                    // Both sizes are set, so the image is decoded to exactly this size whatever
                    // its own aspect ratio; fractions are cut off, so 1240.7 becomes 1240.
                    image.DecodePixelWidth = (int)pageWidth;
                    image.DecodePixelHeight = (int)pageHeight;

                    image.EndInit();
                    // A frozen image can be used from threads other than the one that decoded it,
                    // such as the UI thread after the await resumes.
                    image.Freeze();
                    Debug.WriteLine("Freeze : " + uri);


                    return image;



                }
            }
            catch (Exception ex)
            {
                throw new Exception("Image Load Error ", ex);
            }
            finally
            {
                httpClient?.Dispose();
                responseStream?.Dispose();
                memoryStream?.Dispose();
            }

        }

        public static System.Windows.Media.Imaging.BitmapImage GetDownloadImage(string uri)
        {
            return GetDownloadImage(new Uri(uri));

        }

        public static System.Windows.Media.Imaging.BitmapImage GetDownloadImage(System.Uri uri)
        {
            System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            // Default cache level lets the request be served from the system HTTP cache when a
            // cached copy is present.
            image.UriCachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Default);
            image.UriSource = uri;
            image.EndInit();
            image.DownloadProgress +=
                (ex, arg) =>
                {
                    System.Diagnostics.Debug.WriteLine(string.Format("download Image : {0}%", arg.Progress));
                };
            // Holds the caller until the download ends by pumping pending messages with DoEvents,
            // so other handlers can run during this wait; Freeze comes after the loop because a
            // bitmap that is still downloading cannot be frozen.
            while (image.IsDownloading)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Diagnostics.Debug.WriteLine("doEvent");
            }

            image.Freeze();
            return image;
        }
        public static byte[] CopyPixels(System.Windows.Media.Imaging.BitmapSource image)
        {
            // The source must use 32 bits per pixel, because the stride is width × 4; a 100 × 50
            // image gives a 20,000-byte buffer with a 400-byte stride.
            byte[] pixels = new byte[image.PixelWidth * image.PixelHeight * 4];
            image.CopyPixels(pixels, image.PixelWidth * 4, 0);

            return pixels;
        }

        public static byte[] SetBrightness(int brightness, byte[] pixels)
        {

           

                for (int i = 0; i < pixels.Length / 4; i++)
                {
                    int B = pixels[i * 4 + 0];
                    int G = pixels[i * 4 + 1];
                    int R = pixels[i * 4 + 2];
                    var Alpha = pixels[i * 4 + 3];
                    // A pixel is skipped only when it is pure white and not fully opaque, so
                    // opaque white is still changed when the brightness is negative; alpha is
                    // never written.
                    if (!(R == 255 && G == 255 && B == 255) || Alpha == 255)
                    {
                        // Example: brightness -30 on R 200, G 100, B 10 gives 170, 70 and 0,
                        // because blue is clamped at 0.
                        B = B + brightness;
                        G = G + brightness;
                        R = R + brightness;

                        if (R < 0) R = 0;
                        if (R > 255) R = 255;
                        if (G < 0) G = 0;
                        if (G > 255) G = 255;
                        if (B < 0) B = 0;
                        if (B > 255) B = 255;

                        pixels[i * 4 + 0] = (byte)B;
                        pixels[i * 4 + 1] = (byte)G;
                        pixels[i * 4 + 2] = (byte)R;
                    }
                }

         
            return pixels;
        }
        public static byte[] SetBrightnessAndContrast(int brightness, double contrast, byte[] pixels)
        {
            Stopwatch st = new Stopwatch();
            st.Start();
            
            if (contrast < -100) contrast = -100;
            if (contrast > 100) contrast = 100;
            // The percentage in [-100, 100] becomes a squared factor: 0 gives 1 (no change), 50
            // gives 2.25, and -100 gives 0, which sets every channel to 127.
            contrast = (100.0 + contrast) / 100.0;
            contrast *= contrast;

            for (int i = 0; i < pixels.Length / 4; i++)
            {
                int B = pixels[i * 4 + 0];
                int G = pixels[i * 4 + 1];
                int R = pixels[i * 4 + 2];
                var Alpha = pixels[i * 4 + 3];
                // Unlike SetBrightness and SetContrast, this skips every pixel with R, G and B all
                // at 255, whatever its alpha.
                if (!(R == 255 && G == 255) || B != 255)
                {
                    B = B + brightness;
                    G = G + brightness;
                    R = R + brightness;

                    if (R < 0) R = 0;
                    if (R > 255) R = 255;
                    if (G < 0) G = 0;
                    if (G > 255) G = 255;
                    if (B < 0) B = 0;
                    if (B > 255) B = 255;

                    // Each channel is stretched around mid-grey and then clamped; with a factor of
                    // 2.25, a channel of 100 becomes about 65.6, stored as 65, and 200 goes above
                    // 255 and is clamped to 255.
                    double pxR = (((double)R / 255.0d) - 0.5) * contrast + 0.5;
                    pxR *= 255;
                    if (pxR < 0) pxR = 0;
                    if (pxR > 255) pxR = 255;

                    double pxG = (((double)G / 255) - 0.5) * contrast + 0.5;
                    pxG *= 255;
                    if (pxG < 0) pxG = 0;
                    if (pxG > 255) pxG = 255;

                    double pxB = (((double)B / 255) - 0.5) * contrast + 0.5;
                    pxB *= 255;
                    if (pxB < 0) pxB = 0;
                    if (pxB > 255) pxB = 255;


                    pixels[i * 4 + 0] = (byte)pxB;
                    pixels[i * 4 + 1] = (byte)pxG;
                    pixels[i * 4 + 2] = (byte)pxR;

                }
            }

            // Logs the elapsed time so it can be compared with the "Linq" timing of the parallel
            // variant.
            Debug.WriteLine("일반 : " + st.Elapsed.ToString());
            return pixels;

        }
        public static byte[] SetBrightnessAndContrastLinp(int brightness, double contrast, byte[] pixels)
        {
            Stopwatch st = new Stopwatch();
            st.Start();

            if (contrast < -100) contrast = -100;
            if (contrast > 100) contrast = 100;
            contrast = (100.0 + contrast) / 100.0;
            contrast *= contrast;

            // The math and the skip rule are the same as in SetBrightnessAndContrast, but pixels
            // run on up to five workers; each work item holds the indexes and values of one pixel
            // and writes only those indexes, so workers never touch the same bytes.
            Parallel.ForEach(SteppedIntegerList(pixels, 0, pixels.Length, 4, 4), new ParallelOptions() { MaxDegreeOfParallelism = 5 }, item =>
            {
                var list = item.ToList();
                // The four dictionary entries are taken as blue, green, red and alpha by their
                // position in the dictionary.
                int B = list[0].Value;
                int G = list[1].Value;
                int R = list[2].Value;
                var Alpha = list[3].Value;


                if (!(R == 255 && G == 255) || B != 255)
                {
                    B = B + brightness;
                    G = G + brightness;
                    R = R + brightness;

                    if (R < 0) R = 0;
                    if (R > 255) R = 255;
                    if (G < 0) G = 0;
                    if (G > 255) G = 255;
                    if (B < 0) B = 0;
                    if (B > 255) B = 255;


                    double pxR = (((double)R / 255.0d) - 0.5) * contrast + 0.5;
                    pxR *= 255;
                    if (pxR < 0) pxR = 0;
                    if (pxR > 255) pxR = 255;

                    double pxG = (((double)G / 255) - 0.5) * contrast + 0.5;
                    pxG *= 255;
                    if (pxG < 0) pxG = 0;
                    if (pxG > 255) pxG = 255;

                    double pxB = (((double)B / 255) - 0.5) * contrast + 0.5;
                    pxB *= 255;
                    if (pxB < 0) pxB = 0;
                    if (pxB > 255) pxB = 255;
                    pixels[list[0].Key] = (byte)pxB;
                    pixels[list[1].Key] = (byte)pxG;
                    pixels[list[2].Key] = (byte)pxR;
                }



            });

            Debug.WriteLine("Linq : " + st.Elapsed.ToString());


            return pixels;

        }

        /// <summary>
        /// Lazily yields one dictionary per step, mapping TakeSize consecutive indexes to their
        /// values; a length-8 array with start 0, step 4 and take 4 gives {0..3} then {4..7}. If
        /// the range length is not a multiple of the step, the last group reads past the end and
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static IEnumerable<Dictionary<int, T>> SteppedIntegerList<T>(T[] array, int startIndex, int endEndex, int stepSize, int TakeSize)
        {
            for (var i = startIndex; i < endEndex; i += stepSize)
            {
                var result = new Dictionary<int, T>();
                for (var j = 0; j < TakeSize; j++)
                {
                    result.Add(i + j, array[i + j]);
                }

                yield return result;
            }
        }

        /// <summary>
        /// Applies the same contrast factor as SetBrightnessAndContrast with no brightness step,
        /// and uses SetBrightness's rule for skipping non-opaque white.
        /// </summary>
        public static byte[] SetContrast(double contrast, byte[] pixels)
        {
            if (contrast < -100) contrast = -100;
            if (contrast > 100) contrast = 100;
            contrast = (100.0 + contrast) / 100.0;
            contrast *= contrast;
            for (int i = 0; i < pixels.Length / 4; i++)
            {
                var B = pixels[i * 4 + 0];
                var G = pixels[i * 4 + 1];
                var R = pixels[i * 4 + 2];
                var Alpha = pixels[i * 4 + 3];
                if (!(R == 255 && G == 255 && B == 255) || Alpha == 255)
                {
                    double pxR = (((double)R / 255.0d) - 0.5) * contrast + 0.5;
                    pxR *= 255;
                    if (pxR < 0) pxR = 0;
                    if (pxR > 255) pxR = 255;

                    double pxG = (((double)G / 255) - 0.5) * contrast + 0.5;
                    pxG *= 255;
                    if (pxG < 0) pxG = 0;
                    if (pxG > 255) pxG = 255;

                    double pxB = (((double)B / 255) - 0.5) * contrast + 0.5;
                    pxB *= 255;
                    if (pxB < 0) pxB = 0;
                    if (pxB > 255) pxB = 255;

                    pixels[i * 4 + 0] = (byte)pxB;
                    pixels[i * 4 + 1] = (byte)pxG;
                    pixels[i * 4 + 2] = (byte)pxR;

                }
            }

            return pixels;
        }



    }
}
