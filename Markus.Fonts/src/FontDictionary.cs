/*
 * Maps font names found in documents onto fonts embedded in this assembly. Each MarkusFont pairs a
 * resource file, the family name inside that file, and the alias names that select it.
 * GetMarkusFonts builds the fixed table, and GetMarkusFont searches it for a WPF FontFamily's
 * name, falling back to an Arial entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace Markus.Fonts
{
    public static class FontDictionary
    {

        public const string FONT_ARIAL = "NanumGothic.ttf";



        public const string FONT_CALIBRI_BODY = "NanumSquareRoundR.ttf";

        public const string FONT_TIMES_NEW_ROMAN = "NanumMyeongjo-Regular.ttf";


        public const string FONT_VERDANA = "Verdana.ttf";



        /// <summary>
        /// Builds a new list on each call, so callers may change it freely; order matters because
        /// every lookup takes the first match.
        /// </summary>
        public static List<MarkusFont> GetMarkusFonts()
        {
            var fonts = new List<MarkusFont>();

            fonts.Add(new MarkusFont()
            {
                ResourceName = FontDictionary.FONT_ARIAL,   //리소스명
                FontFamilyName= "NanumGothic",   //폰트주소
                FamilyNames = new string[] { "Arial", "NanumGothic", "나눔고딕" },
                IsDefault = true
            });
            fonts.Add(new MarkusFont()
            {
                ResourceName = FontDictionary.FONT_CALIBRI_BODY,
                FontFamilyName = "NanumSquareRoundR",
                FamilyNames = new string[] { "Calibri (Body)", "나눔스퀘어라운드 Regular", "NanumSquareRound", "NanumSquareRound Regular", "NanumSquareRoundR" }
            });

            fonts.Add(new MarkusFont()
            {
                ResourceName = FontDictionary.FONT_VERDANA,
                FontFamilyName = "Verdana",
                FamilyNames = new string[] { "Verdana", "Tahoma" }
            });

            fonts.Add(new MarkusFont()
            {
                ResourceName = FontDictionary.FONT_TIMES_NEW_ROMAN,
                FontFamilyName = "NanumMyeongjo",
                FamilyNames = new string[] { "Times New Roman", "NanumMyeongjo" }
            });

            return fonts;
        }

        public static MarkusFont GetMarkusFont(System.Windows.Media.FontFamily fontFamily)
        {
            // The fallback has no FontFamilyName, so reading its FontFamily passes null to
            // GetFontFamily, which then resolves to NanumGothic.
            MarkusFont markusFont = new MarkusFont() { ResourceName = FontDictionary.FONT_ARIAL, FamilyNames = new string[] { "Arial" } };

            foreach (var item in FontDictionary.GetMarkusFonts())
            {
                // Compares only the text after the last '#', e.g. "./Resources/#NanumGothic" gives
                // "NanumGothic"; a source without '#' is compared whole, and matching is exact and
                // case-sensitive.
                if (item.FamilyNames.Contains(fontFamily.Source.Split('#').LastOrDefault()))   //#Font 으로 구분해야한다.
                {
                    markusFont = item;
                    break;
                }
            }



            return markusFont;
        }
    }
}
