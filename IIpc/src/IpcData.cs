/*
 * Defines the event payloads the IPC server raises when a client reports a thumbnail or download
 * progress, plus a set of process-type string constants. The payload classes are serializable and
 * have private setters, so their values are fixed once constructed.
 */
using System;

namespace IIpc
{
    [Serializable]
    public sealed class IpcThumbnailEventArgs : EventArgs
    {
        public IpcThumbnailEventArgs( int pageno, string path )
        {
            PageNo = pageno;
            Path = path;
        }

        public Int32 PageNo { get; private set; }
        public String Path { get; private set; }
    }

    [Serializable]
    public sealed class IpcDownloadStatusArgs : EventArgs
    {
        public IpcDownloadStatusArgs( double progress, bool isFinish )
        {
            Progress = progress;
            IsFinish = isFinish;
        }

        /// <summary>
        /// Passed through exactly as the client sent it; no range is checked here.
        /// </summary>
        public Double Progress { get; private set; }
        public bool IsFinish { get; private set; }
    }

    public class ProcessTypeDefine
    {
        public const String DEFINE_THUMBNAIL = "THUMBNAIL";
        public const String DEFINE_DELETE = "DELETE";
        public const String DEFINE_MONITOR = "MONITOR";

        public const String DEFINE_FILE = "FILE";
    }
}
