/*
 * Resolves fonts embedded in this assembly. GetFontFamily turns an alias into a WPF FontFamily
 * through a pack URI, GetFontStream opens a font file as a manifest resource, and FontName cuts
 * the family name out of a FontFamily's string form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;

namespace Markus.Fonts
{
    public static class FontHelper
    {
        static public FontFamily GetFontFamily(string name)
        {
            // Taking the default first means an unknown or null name still yields NanumGothic.
            var defaultFont = FontDictionary.GetMarkusFonts().Find(x => x.IsDefault == true);
            var list = FontDictionary.GetMarkusFonts().Where(x => x.FamilyNames.Contains(name));
            if (list.Count() > 0)
            {
                defaultFont = list.First();
            }

            
            // Building the pack URI from this assembly's own name keeps it pointing here,
            // whichever application loads the library.
            var componentName = Assembly.GetAssembly(typeof(FontHelper)).GetName().Name;
            var baseUri = new Uri($"pack://application:,,,/{componentName};component/");

            // '#' separates the folder from the family name, e.g. "Resources/#NanumSquareRoundR".
            return new FontFamily(baseUri, $"Resources/#{defaultFont.FontFamilyName}");
        }

        public static Stream GetFontStream(string fileName)
        {
            var assm = Assembly.GetExecutingAssembly();

            // Expects a ResourceName constant such as "Verdana.ttf"; returns null when no resource
            // has that name.
            return assm.GetManifestResourceStream($"Markus.Fonts.Resources.{fileName}");
        }




        #region 폰트 이름을 가져온다.
        public static string FontName(this System.Windows.Media.FontFamily fontFamily)
        {
            string ret = fontFamily.ToString();
            try
            {
                string fontUrl = fontFamily.ToString();
                // Uses the first '#'; one at position 0 is ignored and the whole string is
                // returned.
                if (fontUrl.IndexOf('#') > 0)
                {
                    ret = fontUrl.Substring(fontUrl.IndexOf('#') + 1);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("FontName Error" + ex.ToString());
            }

            System.Diagnostics.Debug.WriteLine("Font Name " + ret);

            return ret;
        }
        #endregion

    }
}
