/*
 * Hosts the named-pipe service and re-raises each incoming client call as a .NET event. A single
 * private _Server instance is handed to ServiceHost, so every call from any client goes through
 * that one object, which wraps the arguments and calls back into the owning WcfServer. Start must
 * run before clients can connect.
 */
using System;
using System.ServiceModel;

namespace IIpc
{
    public sealed class WcfServer : IIpcServer
    {
        private readonly ServiceHost host;

        public event EventHandler<IpcThumbnailEventArgs> IpcThumbnailReceived;
        public event EventHandler<IpcDownloadStatusArgs> IpcFileDownloadReceived;

        public WcfServer( String endpoint )
        {
            // Passing an object instead of a type only works because _Server is marked with Single
            // instance mode; ServiceHost rejects an instance otherwise.
            this.host = new ServiceHost( new _Server( this ),
                                         new Uri( string.Format( "net.pipe://localhost/{0}", endpoint ) ) );
        }

        private void OnThumbnailReceived( IpcThumbnailEventArgs e )
        {
            // If no handler is attached, the null-conditional call does nothing, so messages
            // arriving before subscription are dropped.
            IpcThumbnailReceived?.Invoke( this, e );
        }

        private void OnFileDownloadReceived( IpcDownloadStatusArgs e )
        {
            IpcFileDownloadReceived?.Invoke( this, e );
        }

        public void Start()
        {
            host.Open();
        }

        public void Stop()
        {
            host.Close();
        }

        void IDisposable.Dispose()
        {
            Stop();
            ( (IDisposable)host ).Dispose();
        }

        [ServiceBehavior( InstanceContextMode = InstanceContextMode.Single )]
        private class _Server : IIpcClient
        {
            private readonly WcfServer server;


            public _Server( WcfServer server )
            {
                this.server = server;
            }

            public void SendFileDownloadReceived( double progress, bool isFinish )
            {
                server.OnFileDownloadReceived( new IpcDownloadStatusArgs( progress, isFinish ) );
            }

            public void SendThumbnailReceived( int pageno, string path )
            {
                server.OnThumbnailReceived( new IpcThumbnailEventArgs( pageno, path ) );
            }
        }
    }
}
