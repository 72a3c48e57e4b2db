using KCOM.kr.co.norlavio.cloud;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;

namespace BELRATO.Common.Converter
{
    /// <summary>
    /// Converts a loaded image to a bitmap, runs potrace on it and uploads the SVG it writes.
    /// </summary>
    class SvgConverter
    {
        // 반입된 이미지를 bmp로 저장하고 potrace를 실행한 뒤
        // svg 결과를 업로드 하는 함수
        public void SvgConvert(string fileurl, string guid, string DOCUMENT_NO)
        {
            try
            {
                Bitmap image;
                BitmapImage defaultBitmapImage = new BitmapImage();
                defaultBitmapImage.BeginInit();
                // IgnoreImageCache together with OnLoad makes a repeated fileurl be fetched again
                // instead of served from WPF's image cache.
                defaultBitmapImage.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                defaultBitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                defaultBitmapImage.UriSource = new Uri(fileurl);
                defaultBitmapImage.EndInit();
            
                GC.Collect();
                // The image is converted once it has loaded: at once when it already has, for
                // example a local file, otherwise when its download completes.
                EventHandler convert = new EventHandler((object ex, EventArgs arg) =>
                {
                    try
                    {
                        // Freezing after the download lets GetBitmap read the pixels through
                        // CopyPixels.
                        defaultBitmapImage.Freeze();
                        GC.Collect();
                        var img = GetBitmap(defaultBitmapImage);
                        image = img;
                        // The bitmap is written to one fixed path in the application folder, so
                        // each run overwrites the previous file.
                        image.Save(AppDomain.CurrentDomain.BaseDirectory + "potrace.bmp", ImageFormat.Bmp);
                        image.Dispose();
                        //svg파일로의 변환
                        using (Process process = new Process()
                        {
                            StartInfo = new ProcessStartInfo()
                            {
                                FileName = AppDomain.CurrentDomain.BaseDirectory + "potrace.exe",
                                // The path is quoted, since the folder may hold spaces; "-o -"
                                // writes the SVG to standard output.
                                Arguments = "-b svg -o - \"" + AppDomain.CurrentDomain.BaseDirectory + "potrace.bmp\"",
                                RedirectStandardInput = true,
                                RedirectStandardOutput = true,
                                RedirectStandardError = true,
                                UseShellExecute = false,
                                CreateNoWindow = true,
                                WindowStyle = ProcessWindowStyle.Hidden
                            },
                            EnableRaisingEvents = false
                        })
                        {
                            StringBuilder svgBuilder = new StringBuilder();

                            //add Output event hanlder
                            process.OutputDataReceived += new DataReceivedEventHandler((object sender, DataReceivedEventArgs e) =>
                            {

                                svgBuilder.AppendLine(e.Data);

                            });

                            process.Start();
                            // The SVG is read to its end before it is uploaded.
                            process.BeginOutputReadLine();
                            process.WaitForExit();

                            #region svg파일 업로드
                            byte[] svgData = Encoding.UTF8.GetBytes(svgBuilder.ToString());
                            FileUpload SvgFileUPload = new FileUpload();
                            fileurl = SvgFileUPload.Run(App.ViewInfo.ProjectNO, DOCUMENT_NO, App.ViewInfo.UserID, guid + ".svg", svgData);
                            //업로드가 완료되는동안 기다림(요청이 진행중이면 대기모드초가 완료되면 다음)
                            Check_Uri.UriCheck(fileurl);
                            #endregion
                        }
                    }
                    catch (Exception err)
                    {
                        // The handler may run on the download's completion, outside the catch below.
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.DialogMessage_Alert(err + "", "Alert");
                    }
                });

                if (defaultBitmapImage.IsDownloading)
                {
                    defaultBitmapImage.DownloadCompleted += convert;
                }
                else
                {
                    convert(defaultBitmapImage, EventArgs.Empty);
                }
            }
            catch (Exception e)
            {
                ViewerDataModel.Instance.SystemMain.dzMainMenu.DialogMessage_Alert(e + "", "Alert");
            }

        }

        #region Convert Bmp to Svg
        Bitmap GetBitmap(BitmapSource source)
        {
            // The Bitmap uses premultiplied 32-bit ARGB, and CopyPixels copies raw bytes without
            // converting them, so the source is first brought to that layout.
            source = new FormatConvertedBitmap(source, System.Windows.Media.PixelFormats.Pbgra32, null, 0);
            Bitmap bmp = new Bitmap(source.PixelWidth, source.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            BitmapData data = bmp.LockBits(
              new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size),
              ImageLockMode.WriteOnly,
              System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // The buffer size is height times stride, for example 100 rows * 400 bytes = 40000.
            source.CopyPixels(Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
            bmp.UnlockBits(data);
            return bmp;
        }
        #endregion
    }
}
