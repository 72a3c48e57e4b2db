// Stand-in for Telerik.Windows.Zip: the compressing streams, doing real Deflate compression
// through System.IO.Compression.
using System.IO;
using System.IO.Compression;

namespace Telerik.Windows.Zip
{
    public enum ZipCompression
    {
        Stored = 0,
        Method8 = 8
    }

    /// <summary>
    /// Compresses what is written to it into the underlying stream; closing it closes that stream.
    /// </summary>
    public class ZipOutputStream : DeflateStream
    {
        public ZipOutputStream(Stream stream, ZipCompression method)
            : base(stream, method == ZipCompression.Stored ? CompressionLevel.NoCompression : CompressionLevel.Optimal)
        {
        }
    }

    /// <summary>
    /// Reads the uncompressed data of a stream written by ZipOutputStream.
    /// </summary>
    public class ZipInputStream : DeflateStream
    {
        public ZipInputStream(Stream stream)
            : base(stream, CompressionMode.Decompress)
        {
        }
    }
}
