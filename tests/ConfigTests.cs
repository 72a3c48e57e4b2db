using Xunit;

namespace BELRATO.Tests
{
    /// <summary>
    /// Reads the CommonLib.ini that ships beside the test assembly.
    /// </summary>
    public class ConfigTests
    {
        [Fact]
        public void AKeyThatIsThereIsRead()
        {
            Assert.Equal("true", CommonLib.Common.GetConfigString("COMMON", "IsDocumentHistory", "false"));
        }

        [Fact]
        public void AMissingKeyOrSectionGivesTheDefault()
        {
            Assert.Equal("x", CommonLib.Common.GetConfigString("COMMON", "NoSuchKey", "x"));
            Assert.Equal("y", CommonLib.Common.GetConfigString("NoSuchSection", "URL", "y"));
        }

        [Fact]
        public void AnExternalUserReadsTheExternalSectionThenTheCommonOne()
        {
            Assert.StartsWith("http://localhost", CommonLib.Common.GetConfigString("BaseClientAddress", "URL", "", true));
            Assert.Equal("true", CommonLib.Common.GetConfigString("COMMON", "IsDocumentHistory", "false", true));
        }
    }
}
