// Stand-in for the ServiceTalbeNia.svc server: the WCF service over BasicHttpBinding at
// http://localhost:<port>/ServiceTalbeNia.svc, and on the file host http://localhost:<port + 1>/
// the FileUpload web service (SOAP 1.1, FileUpload.asmx) and the files the viewer downloads (page
// images, the original PDF, uploads).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using KCOMDataModel.DataModel;

namespace KcomServer
{
    public class Program
    {
        public const int DefaultPort = 8733;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            using (var server = new Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
            {
                Console.WriteLine("ServiceTalbeNia at {0}, files at {1}; Enter stops.", server.ServiceUrl, server.FileUrl);
                Console.ReadLine();
            }
        }
    }

    public sealed class Server : IDisposable
    {
        private readonly ServiceHost host;
        private readonly HttpListener files = new HttpListener();
        private readonly Store store;
        private readonly Service service;
        private readonly string dataFolder;

        public string ServiceUrl { get; }
        public string FileUrl { get; }

        public Server(int port, string dataFolder)
        {
            this.dataFolder = dataFolder;
            store = Store.Load(Path.Combine(dataFolder, "KcomServer.json"));
            ServiceUrl = string.Format("http://localhost:{0}/", port);
            FileUrl = string.Format("http://{0}:{1}/", store.SystemInfo.HostName, port + 1);
            store.SystemInfo.HostPort = (port + 1).ToString();

            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly)
            {
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                TextEncoding = Encoding.UTF8
            };
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            service = new Service(store, FileUrl);
            host = new ServiceHost(service, new Uri(ServiceUrl));
            host.AddServiceEndpoint(typeof(IServiceTalbeNia), binding, "ServiceTalbeNia.svc");
            host.Open();

            files.Prefixes.Add(string.Format("http://localhost:{0}/", port + 1));
            files.Start();
            Task.Run(() => ServeFiles());
        }

        /// <summary>
        /// /&lt;project&gt;/&lt;document&gt;/&lt;page&gt;.jpg|png: a blank image of a stored page, of its size;
        /// /&lt;project&gt;/&lt;document&gt;/original.pdf: the original; /upload/...: an uploaded file.
        /// </summary>
        private async Task ServeFiles()
        {
            while (files.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await files.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                byte[] body = context.Request.Url.AbsolutePath.EndsWith("/FileUpload.asmx")
                    ? Upload(context)
                    : Find(context.Request.Url.AbsolutePath.Trim('/').Split('/'));
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null)
                {
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }

        /// <summary>
        /// FileUpload's Run(ProjectNo, VPNo, UserID, FileName, Data) in SOAP 1.1, document/literal.
        /// </summary>
        private byte[] Upload(HttpListenerContext context)
        {
            XNamespace ns = "http://tempuri.org/";
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            var run = XDocument.Load(context.Request.InputStream).Descendants(ns + "Run").Single();
            string url = service.Run((string)run.Element(ns + "ProjectNo"), (string)run.Element(ns + "VPNo"), (string)run.Element(ns + "UserID"),
                (string)run.Element(ns + "FileName"), Convert.FromBase64String((string)run.Element(ns + "Data")));
            var reply = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(ns + "RunResponse", new XElement(ns + "RunResult", url)))));
            context.Response.ContentType = "text/xml; charset=utf-8";
            return Encoding.UTF8.GetBytes(reply.ToString());
        }

        private byte[] Find(string[] path)
        {
            lock (store)
            {
                byte[] upload;
                if (path[0] == "upload")
                {
                    return store.Uploads.TryGetValue(string.Join("/", path, 1, path.Length - 1), out upload) ? upload : null;
                }

                if (path.Length != 3)
                {
                    return null;
                }
                var doc = store.Documents.Find(d => d.ProjectNo == path[0] && d.DocumentItemID == path[1]);
                if (doc == null)
                {
                    return null;
                }
                if (path[2] == "original.pdf")
                {
                    return File.ReadAllBytes(Path.Combine(dataFolder, "original.pdf"));
                }

                int page;
                string ext = Path.GetExtension(path[2]);
                bool isImage = ext == ".jpg" || ext == ".png";
                DOCPAGE stored = isImage && int.TryParse(Path.GetFileNameWithoutExtension(path[2]), out page) ? doc.Pages.Find(p => p.PAGE_NUMBER == page) : null;
                if (stored != null)
                {
                    return File.ReadAllBytes(Path.Combine(dataFolder, string.Format("blank_{0}x{1}.png", stored.PAGE_WIDTH, stored.PAGE_HEIGHT)));
                }
                return null;
            }
        }

        public void Dispose()
        {
            files.Stop();
            host.Close();
        }
    }
}
