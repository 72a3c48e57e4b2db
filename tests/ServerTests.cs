using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using IKCOM;
using KCOMDataModel.DataModel;
using KcomServer;
using Xunit;
using EventClient = BELRATO.ServiceTalbeNia.ServiceTalbeNiaClient;
using TaskClient = BELRATO.KcomService.ServiceTalbeNiaClient;

namespace BELRATO.Tests
{
    /// <summary>
    /// Starts the stand-in server and drives the viewer's own proxies against it, made as App makes them.
    /// </summary>
    public class ServerTests : IDisposable
    {
        private readonly Server server;
        private readonly BasicHttpBinding binding;
        private readonly EndpointAddress endPoint;

        public ServerTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));

            // As App.OnStartup builds them.
            binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = 2147483647;
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            endPoint = new EndpointAddress(string.Format("{0}/ServiceTalbeNia.svc", server.ServiceUrl.TrimEnd('/')));
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private static Task<T> Completed<T>(Action<EventHandler<T>> subscribe, Action call)
        {
            var done = new TaskCompletionSource<T>();
            subscribe((s, e) => done.TrySetResult(e));
            call();
            return done.Task;
        }

        [Fact]
        public async Task TheDocumentLoadingChainGivesTheSeededDocument()
        {
            var client = new EventClient(binding, endPoint);
            var param = new KCOM_BasicParam { projectNo = "P001", documentID = client.GetDocItemID("ENS001"), userID = "user1" };
            Assert.Equal("DOC001", param.documentID);

            var system = await Completed<BELRATO.ServiceTalbeNia.GetSystemDataCompletedEventArgs>(h => client.GetSystemDataCompleted += h, () => client.GetSystemDataAsync());
            Assert.Equal("localhost", system.Result.HostName);

            var state = await Completed<BELRATO.ServiceTalbeNia.GetConversionStateCompletedEventArgs>(h => client.GetConversionStateCompleted += h, () => client.GetConversionStateAsync(param));
            Assert.True(state.Result);

            var item = await Completed<BELRATO.ServiceTalbeNia.GetDocumentItemInfoCompletedEventArgs>(h => client.GetDocumentItemInfoCompleted += h, () => client.GetDocumentItemInfoAsync(param));
            Assert.Equal("VP-1001", item.Result.DOCUMENT_NO);

            var info = await Completed<BELRATO.ServiceTalbeNia.GetDocInfoCompletedEventArgs>(h => client.GetDocInfoCompleted += h, () => client.GetDocInfoAsync(param));
            Assert.Equal(new[] { 1, 2, 3 }, info.Result.DOCPAGE.Select(p => p.PAGE_NUMBER));
            Assert.Equal(90, info.Result.DOCPAGE.ElementAt(1).PAGE_ANGLE);

            Assert.Equal("Design", client.GetMember("P001", "user1").DEPARTMENT);

            // The pages and the original are served where the viewer builds their URLs.
            using (var web = new WebClient())
            {
                string files = string.Format("http://{0}:{1}/P001/DOC001/", system.Result.HostName, system.Result.HostPort);
                Assert.NotEmpty(web.DownloadData(files + "3.jpg"));
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(web.DownloadData(files + "original.pdf")));
            }
        }

        [Fact]
        public void AnOutsiderGetsNoItemButAnAdminIsRecognised()
        {
            // Mono's WCF client does not complete the Task-style XAsync operations, so the
            // Task-style proxy is driven through its synchronous methods here.
            var client = new TaskClient(binding, endPoint);
            var param = new KCOM_BasicParam { projectNo = "P001", documentID = "DOC001", userID = "admin" };

            Assert.Null(client.GetDocumentItemInfo(param));
            Assert.True(client.GetCheckSystemAdmin("admin"));
            Assert.False(client.GetCheckSystemAdmin("user1"));
            Assert.Null(client.GetMember("P001", "admin"));
        }

        [Fact]
        public void ASavedMarkupSetIsReadBack()
        {
            var client = new TaskClient(binding, endPoint);
            var set = new MarkupInfoItem { MarkupInfoID = "MI900", MarkupVersionID = "MV900", DisplayColor = "#FF00FF00" };
            var data = new List<MARKUP_DATA>
            {
                new MARKUP_DATA { ID = "C900", PAGENUMBER = 2, DATA = "|DZ|abc", DATA_TYPE = 0, MARKUPINFO_VERSION_ID = "MV900" }
            };

            Assert.True(client.SaveMarkupData(set, "P001", "DOC001", "user2", data));
            var saved = client.GetMarkupInfoItems("P001", "DOC001").Single(x => x.MarkupInfoID == "MI900");
            Assert.Equal("user2", saved.UserID);
            Assert.Equal("|DZ|abc", saved.MarkupList.Single().Data);

            // A page save replaces that page's markups only; another user can't write the set.
            data[0].ID = "C901";
            data[0].PAGENUMBER = 3;
            Assert.True(client.SavePageMarkupData(set, 3, "P001", "DOC001", "user2", data));
            Assert.False(client.SavePageMarkupData(set, 3, "P001", "DOC001", "user1", data));
            saved = client.GetMarkupInfoItems("P001", "DOC001").Single(x => x.MarkupInfoID == "MI900");
            Assert.Equal(new[] { "C900", "C901" }, saved.MarkupList.Select(m => m.ID).OrderBy(x => x));

            Assert.True(client.DeleteMarkup("P001", "MI900"));
            Assert.DoesNotContain(client.GetMarkupInfoItems("P001", "DOC001"), x => x.MarkupInfoID == "MI900");
        }

        [Fact]
        public void TheHelperDownloadsEachPageIntoTheFolder()
        {
            var info = new TaskClient(binding, endPoint).GetSystemData();
            string baseUri = string.Format("http://{0}:{1}/P001/DOC001/{{PageNo}}.jpg", info.HostName, info.HostPort);
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            // As DownloadProcess starts it; the pipe report itself can't run under Mono.
            Assert.Equal(0, DownloadManager.Program.Main(new[] { "THUMBNAIL", "test", "False", baseUri, folder, "jpg", "3" }));

            Assert.Equal(new[] { "1.jpg", "2.jpg", "3.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheHelperDownloadsTheOriginal()
        {
            var info = new TaskClient(binding, endPoint).GetSystemData();
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");

            Assert.Equal(0, DownloadManager.Program.Main(new[] { "FILE", "test", "False", string.Format("http://{0}:{1}/P001/DOC001/original.pdf", info.HostName, info.HostPort), path }));

            Assert.StartsWith("%PDF", File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
