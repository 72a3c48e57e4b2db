// Stand-in for Svg2Xaml: the SVG is rendered by the Svg package and handed back as a DrawingImage.
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Svg;

namespace Svg2Xaml
{
    public static class SvgReader
    {
        public static DrawingImage Load(Stream stream)
        {
            var document = SvgDocument.Open<SvgDocument>(stream);
            // The result is a PNG raster at the SVG's drawn size, while Svg2Xaml returns vector
            // drawings.
            using (var bitmap = document.Draw())
            using (var png = new MemoryStream())
            {
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                png.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = png;
                image.EndInit();
                image.Freeze();
                return new DrawingImage(new ImageDrawing(image, new Rect(0, 0, bitmap.Width, bitmap.Height)));
            }
        }
    }
}
