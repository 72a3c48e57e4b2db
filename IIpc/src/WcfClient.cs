/*
 * Sends progress and thumbnail notifications to a WcfServer over a local named pipe, forwarding
 * each call through the WCF channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IIpc
{
    public class WcfClient : ClientBase<IIpcClient>, IIpcClient
    {
        /// <summary>
        /// The endpoint name must equal the one the server was built with, because both sides form
        /// the same pipe address from it.
        /// </summary>
        public WcfClient( String endpoint )
            : base( new NetNamedPipeBinding(), new EndpointAddress( string.Format( "net.pipe://localhost/{0}", endpoint ) ) )
        {
        }

        public void Send( int pageno, string path )
        {
        }

        public void SendFileDownloadReceived( double progress, bool isFinish )
        {
            Channel.SendFileDownloadReceived( progress, isFinish );
        }

        public void SendThumbnailReceived( int pageno, string path )
        {
            Channel.SendThumbnailReceived( pageno, path );
        }
    }
}
