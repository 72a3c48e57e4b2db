/*
 * Binding converter that turns a URI string into an ImageSource. Addresses containing ".svg" are
 * downloaded synchronously with WebClient and parsed by Svg2Xaml into a DrawingImage; any other
 * address becomes a BitmapImage loaded from the URI. Converting back throws.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Svg2Xaml;

namespace BELRATO.Common.Converter
{
    class SvgImageConverter : IValueConverter
    {
        //WebClient -> System.Net <network client> -> Internet resources
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            string img = value.ToString();
            Image image = new Image();
            // The match is case-sensitive and can occur anywhere in the string, so a folder or
            // query containing ".svg" also takes this path, while ".SVG" does not.
            if (img.Contains(".svg"))
            {
                byte[] data = null;
                DrawingImage xamlImage = null;
                using (var client = new WebClient())
                {
                    data = client.DownloadData(new Uri(img));
                    Stream stream = new MemoryStream(data);
                    xamlImage = SvgReader.Load(stream);                   
                }
                image.Source = xamlImage;

            }
            else
            {
                image.Source = new BitmapImage(new Uri(img));
            }

            return image.Source;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
