using System.Collections;
using System.Linq;
using System.Resources;
using Markus.Fonts;
using Xunit;

namespace BELRATO.Tests
{
    public class FontTests
    {
        [Fact]
        public void EveryListedFontIsEmbeddedAndOneIsDefault()
        {
            var fonts = FontDictionary.GetMarkusFonts();

            Assert.Equal(FontDictionary.FONT_ARIAL, fonts.Single(x => x.IsDefault).ResourceName);
            foreach (var font in fonts)
            {
                using (var stream = FontHelper.GetFontStream(font.ResourceName))
                {
                    Assert.NotNull(stream);
                    var header = new byte[4];
                    stream.Read(header, 0, 4);
                    // A TrueType file starts with the sfnt version 0x00010000.
                    Assert.Equal(new byte[] { 0, 1, 0, 0 }, header);
                }
            }

            // GetFontFamily's pack URI "Resources/#<family>" looks in the assembly's WPF resources.
            var assembly = typeof(FontHelper).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("Markus.Fonts.g.resources")))
            {
                var names = reader.Cast<DictionaryEntry>().Select(x => (string)x.Key).ToList();
                Assert.All(fonts, x => Assert.Contains("resources/" + x.ResourceName.ToLowerInvariant(), names));
            }
        }

        [Fact]
        public void AnUnknownFontFileGivesNoStream()
        {
            Assert.Null(FontHelper.GetFontStream("Missing.ttf"));
        }
    }
}
