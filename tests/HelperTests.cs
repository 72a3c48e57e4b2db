using System.IO;
using Xunit;

namespace BELRATO.Tests
{
    /// <summary>
    /// The helper's MONITOR mode, as DownloadProcess.ProcessMonitor starts it.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void TheHelperCleansUpOnceTheViewerHasEnded()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(folder, "1.jpg"), "page");
            string file = Path.GetTempFileName();

            // A viewer id no process has: the viewer has already ended.
            Assert.Equal(0, DownloadManager.Program.Main(new[] { "MONITOR", "False", int.MaxValue.ToString(), folder, file }));

            Assert.False(Directory.Exists(folder));
            Assert.False(File.Exists(file));
        }
    }
}
