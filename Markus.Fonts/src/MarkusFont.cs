/*
 * Describes one embedded font; FontFamily builds a new WPF FontFamily from FontFamilyName each
 * time it is read.
 */
using System;

namespace Markus.Fonts
{
    public class MarkusFont
    {
        public string ResourceName { get; set; }

        public string[] FamilyNames { get; set; }   //폰트명

        public String FontFamilyName { get; set; }   //폰트주소

        public Boolean IsDefault { get; set; }

        public System.Windows.Media.FontFamily FontFamily { get { return FontHelper.GetFontFamily(this.FontFamilyName); } private set { } }   //폰트 패밀리
    }
}
