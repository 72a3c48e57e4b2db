using System;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common.ValueConverter
{
    public static class StringToColorConverter
    {
        /// <summary>
        /// "#AARRGGBB", "#RRGGBB" or a colour name to a Color; nothing readable gives red.
        /// </summary>
        public static Color Parse(string s)
        {
            try
            {
                return (Color)ColorConverter.ConvertFromString(s);
            }
            catch (Exception)
            {
                return Colors.Red;
            }
        }
    }
}
