/*
 * Declares the named-pipe service contract that clients call and the server-side interface that
 * turns those calls into events. Both operations are one-way, so the caller does not wait for a
 * reply or receive faults from the handler.
 */
using System;

namespace IIpc
{
    #region Wcf Interface
    [System.ServiceModel.ServiceContract]
    public interface IIpcClient
    {
        [System.ServiceModel.OperationContract( IsOneWay = true )]
        void SendThumbnailReceived( int pageno, string path );
        [System.ServiceModel.OperationContract( IsOneWay = true )]
        void SendFileDownloadReceived( double progress, bool isFinish );
    }
    #endregion

    #region IIpc Interface
    public interface IIpcServer : IDisposable
    {
        void Start();
        void Stop();

        event EventHandler<IpcThumbnailEventArgs> IpcThumbnailReceived;
        event EventHandler<IpcDownloadStatusArgs> IpcFileDownloadReceived;
    }
    #endregion
}
