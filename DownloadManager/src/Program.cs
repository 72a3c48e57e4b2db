using IIpc;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;

namespace DownloadManager
{
    /// <summary>
    /// The viewer's helper (plugin\DownloadManager.exe), started by DownloadProcess:
    /// THUMBNAIL endpoint isDebug baseUri folder ext totalPages: downloads each page's image to
    /// folder\page.ext and reports it over the endpoint's pipe;
    /// FILE endpoint isDebug uri localPath: downloads the original, reporting its progress;
    /// MONITOR isDebug viewerPid pid... path...: once the viewer ends, ends the helpers and deletes
    /// the folders and files.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                switch (args[0])
                {
                    case ProcessTypeDefine.DEFINE_THUMBNAIL:
                        Thumbnail(args[1], args[3], args[4], args[5], int.Parse(args[6]));
                        break;
                    case ProcessTypeDefine.DEFINE_FILE:
                        File(args[1], args[3], args[4]);
                        break;
                    case ProcessTypeDefine.DEFINE_MONITOR:
                        Monitor(int.Parse(args[2]), args.Skip(3).ToArray());
                        break;
                    default:
                        return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }
        }

        private static WebClient NewWebClient()
        {
            var client = new WebClient { UseDefaultCredentials = true };
            if (client.Proxy != null)
            {
                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
            }
            return client;
        }

        /// <summary>
        /// A report the viewer no longer takes (it ended, or its pipe is gone) is dropped.
        /// </summary>
        private static void Report(string endpoint, Action<WcfClient> send)
        {
            try
            {
                using (var client = new WcfClient(endpoint))
                {
                    send(client);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("report to {0}: {1}", endpoint, ex.Message);
            }
        }

        public static void Thumbnail(string endpoint, string baseUri, string folder, string ext, int totalPages)
        {
            Directory.CreateDirectory(folder);
            using (var web = NewWebClient())
            {
                for (int page = 1; page <= totalPages; page++)
                {
                    string path = Path.Combine(folder, page + "." + ext);
                    try
                    {
                        web.DownloadFile(baseUri.Replace("{PageNo}", page.ToString()), path);
                    }
                    catch (WebException ex)
                    {
                        Console.Error.WriteLine("page {0}: {1}", page, ex.Message);
                        continue;
                    }
                    Report(endpoint, client => client.SendThumbnailReceived(page, path));
                }
            }
        }

        public static void File(string endpoint, string uri, string localPath)
        {
            using (var web = NewWebClient())
            {
                web.DownloadProgressChanged += (s, e) => Report(endpoint, client => client.SendFileDownloadReceived(e.ProgressPercentage, false));
                web.DownloadFileTaskAsync(uri, localPath).Wait();
            }
            Report(endpoint, client => client.SendFileDownloadReceived(100, true));
        }

        /// <summary>
        /// The arguments after the viewer's id: process ids, then folders and files.
        /// </summary>
        public static void Monitor(int viewerPid, string[] items)
        {
            try
            {
                Process.GetProcessById(viewerPid).WaitForExit();
            }
            catch (ArgumentException)
            {
                // The viewer has already ended.
            }

            int pid;
            foreach (var item in items)
            {
                try
                {
                    if (int.TryParse(item, out pid))
                    {
                        Process.GetProcessById(pid).Kill();
                    }
                    else if (Directory.Exists(item))
                    {
                        Directory.Delete(item, true);
                    }
                    else if (System.IO.File.Exists(item))
                    {
                        System.IO.File.Delete(item);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("{0}: {1}", item, ex.Message);
                }
            }
        }
    }
}
