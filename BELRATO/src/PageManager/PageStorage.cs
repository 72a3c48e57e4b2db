#region Imports
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
#endregion

namespace BELRATO.PageManager
{
    #region Class
    /// <summary>
    /// Downloads page images into LocalStorage as "{PageNo}.{ext}" and keeps one PageItem per page.
    /// After a page is requested, the pages following it are queued for background prefetch.
    /// </summary>
    public class PageStorage
    {
        private const int DEFUALT_TALK_PAGE_COUNT = 10;
        #region Events
        public event EventHandler<PageLoadCompletedEventArgs> PageLoadCompleted;
        #endregion

        #region Fields
        List<int> WorkItems = new List<int>();
        ConcurrentBag<PageItem> fileItems= new ConcurrentBag<PageItem>();
        private BackgroundWorker backgroundWorker;
        private bool IsDownload= false;
        public  string LocalStorage;
        private string _fileExt;
        private string _BaseUri;
        private int _TotalPages;
        private int _TakeCount;
        private BitmapFrame PageImage;
        #endregion

        /// <summary>
        /// BaseUri must contain "{PageNo}", which is replaced by the page number for each download.
        /// The directory is created here so later downloads can write into it. Any failure is
        /// wrapped, with the cause as the inner exception.
        /// </summary>
        public PageStorage(string BaseUri, string localStoragePath,string fileExt, int totalPages,int takeCount=5)
        {
            try
            {
                backgroundWorker = new BackgroundWorker()
                {
                    WorkerSupportsCancellation = true,
                    WorkerReportsProgress = true,
                   
                };
                this.backgroundWorker.DoWork += BackgroundWorker_DoWork;
                this.backgroundWorker.ProgressChanged += BackgroundWorker_ProgressChanged;



                _fileExt = fileExt;
                _BaseUri = BaseUri;
                LocalStorage=localStoragePath;
                _TotalPages = totalPages;
                _TakeCount = takeCount;
                Directory.CreateDirectory(LocalStorage);
            }
            catch(Exception ex)
            {
                throw new Exception("PageStorage", ex);
            }
        }

       

        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Debug.WriteLine(_fileExt + ":" + e.ProgressPercentage.ToString()+"%");
             
          
        }

        /// <summary>
        /// Loops while work is queued and only takes an item when IsDownload is false. IsDownload
        /// is only set by a download that was given a token, so a foreground request pauses
        /// prefetch. Each download is waited for here, so the worker stays busy until the queue
        /// is empty and DownloadWorkAsync starts no second loop.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (WorkItems.Count > 0)
            {
                if (!IsDownload)
                {
                    int item = -1;

                    try
                    {
                        bool taken;
                        lock (WorkItems)
                            taken = WorkItems.TryFrist(true, out item);
                        if (taken)
                        {
                            
                           // A null token means prefetch downloads are never cancelled and never
                           // set IsDownload.
                           var page= DownloadPageAsync(item, null).GetAwaiter().GetResult();

                            if (!page.IsDownLoad)
                            {
                                Thread.Sleep(100);
                            }

                                Thread.Sleep(100);
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.ToString());
                    }


                }
            }
        }

        #region Update
        public void ResetImage()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets image at current page
        /// </summary>
        public async Task<BitmapFrame> GetPageImageAsync(CancellationToken  cts, int PageNo, bool IsRestart = false)
        {
            try
            {
                
                // No token is passed on, so the download itself is not cancelled. The token is
                // only checked before decoding.
                PageImage = null;
                Uri localUri = await GetPageUriAsync(null, PageNo, false);
                if (localUri != null && !cts.IsCancellationRequested)
                    PageImage = BitmapFrame.Create(localUri, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            }
            catch (Exception ex)
            {
                throw new Exception("GetPageImageAsync(int PageNo,bool IsRestart =false)", ex);
            }
            finally
            {
            }
            // If the URI is null or the token was cancelled, there is no image.
            return PageImage;
        }
        #endregion
        private void DownloadWorkAsync(int startPage,int TakeCount)
        {
         
              lock (WorkItems)
                    WorkItems.AddRange(Enumerable.Range(startPage, TakeCount));

            // Queuing every page at once sets _TakeCount to 0, which stops any further prefetch.
            if (TakeCount == _TotalPages)
            {
                _TakeCount = 0;
            }



            // Only starts the worker when it is idle. A running worker picks up the newly added
            // items in its loop.
            if (!backgroundWorker.IsBusy && WorkItems.Count()>0)
            backgroundWorker.RunWorkerAsync();
        }

        public async Task<Uri> GetPageUriAsync(CancellationToken? cts, int PageNo, bool IsRestart = false)
        {
            Uri returnUri = null;
            try
            {

                Debug.WriteLine("GetPageAsync");
                var pageitem = await DownloadPageAsync(PageNo, cts);

                if (pageitem != null)
                {
                    // Prefetch happens only while it is enabled and a next page exists (PageNo + 1
                    // <= _TotalPages, pages counting from 1).
                    if (_TakeCount > 0 && (PageNo + 1) <= _TotalPages)
                    {
                        int takecount = _TakeCount;
                        if (_TotalPages < (PageNo + 1) + takecount)
                        {
                            // Trims the batch near the end. For example, with total 10, PageNo 7
                            // and take 5: (8+5)-10 = 3, so takecount = 5-3+1 = 3, and pages 8 to
                            // 10 are queued.
                            takecount = takecount - (((PageNo + 1) + takecount) - _TotalPages) + 1;
                        }
                        DownloadWorkAsync(PageNo + 1, takecount);
                    }

                    returnUri = pageitem.LocalUri;
                }
            }
            catch (Exception ex)
            {
                // A failure caused by cancellation returns null at once, with no retry.
                if (null!=cts)
                {
                    if (cts.Value.IsCancellationRequested)
                    {
                        return returnUri;
                    }
                }

                // Retries once after 100 ms. The second attempt runs with IsRestart true, so if it
                // also fails the result is null.
                if (!IsRestart)
                {
                    await Task.Delay(100);
                    returnUri = await GetPageUriAsync(cts, PageNo, IsRestart = true);
                }
            }
            finally
            {
            }
            return returnUri;
        }

        /// <summary>
        /// Returns the cached PageItem when one exists for this page. Items are added before their
        /// download starts, so an item still downloading is returned once its download has ended.
        /// </summary>
        public async Task<PageItem> DownloadPageAsync(int PageNo,CancellationToken? cts)
        {
            PageItem result = new PageItem() { PageNo = PageNo };
            try
            {

                var page = fileItems.Where(x => x.PageNo == PageNo).ToList();
                // A page still being downloaded, by the prefetch or an earlier call, is taken once
                // that download has ended.
                while (page.Count > 0 && !page.First().IsDownLoad)
                {
                    await Task.Delay(100);
                }
                // A cached page whose file is gone is downloaded again below.
                if (page.Count > 0 && File.Exists(page.First().LocalFilePath))
                {
                    Debug.WriteLine("DownloadPageAsync fileItems");
                    result = page.First();
                }
                else
                {
                    Debug.WriteLine("DownloadPageAsync down");
                    // For example, page 3 with extension "png" becomes "3.png" inside
                    // LocalStorage.
                    string downloadFilePath = System.IO.Path.Combine(LocalStorage, PageNo.ToString() +"."+_fileExt);

                    Uri originalUri = new Uri(_BaseUri.Replace("{PageNo}", PageNo.ToString()));
                    result = new PageItem()
                    {
                        PageNo = PageNo,
                        OriginalUri = originalUri,
                        LocalUri = new Uri(downloadFilePath, UriKind.Absolute),
                        LocalFilePath = downloadFilePath
                    };
                    // A retry after a failed download reuses the cached item, so a request made
                    // meanwhile waits for it as for the first download.
                    if (page.Count > 0)
                    {
                        result = page.First();
                        result.IsDownLoad = false;
                    }

                    // Checks again before adding, since ConcurrentBag itself accepts duplicate
                    // entries for the same page.
                    if (fileItems.Where(x => x.PageNo == PageNo).Count() == 0)
                    {
                        fileItems.Add(result);
                    }

                    using (WebClient client = new WebClient())
                    {

                        client.UseDefaultCredentials = true;

                        // Must set Credentials object because the Proxy needs authentication, too.
                        if (client.Proxy != null)
                            client.Proxy.Credentials = CredentialCache.DefaultCredentials;


                        // The progress handler is attached only when a token is given. It marks a
                        // download in progress for the worker loop and cancels the transfer once
                        // the token is cancelled.
                        if (cts != null)
                            client.DownloadProgressChanged += delegate (object snd, DownloadProgressChangedEventArgs ect)
                            {
                                IsDownload = client.IsBusy;
                                if (cts.Value.IsCancellationRequested)
                                {
                                    client.CancelAsync();

                                }
                            };
                        // PageLoadCompleted is raised from here, on the WebClient completion
                        // event, not after the await below.
                        client.DownloadFileCompleted += delegate (object snd, AsyncCompletedEventArgs evt)
                        {
                            // A failed download leaves no file, so the page is downloaded again.
                            if (evt.Error != null || evt.Cancelled)
                            {
                                File.Delete(downloadFilePath);
                            }
                            // The download has ended either way, so waiters go on; only a file
                            // that arrived is reported as loaded.
                            result.IsDownLoad = true;
                            Debug.WriteLine("Download : " + downloadFilePath);
                            if (evt.Error == null && !evt.Cancelled)
                                PageLoadCompleted?.Invoke(this, new PageLoadCompletedEventArgs(result));
                        };

                        await client.DownloadFileTaskAsync(originalUri, downloadFilePath);



                    }

                }
            }
            catch (Exception ex)
            {
                // Callers see this wrapper. The real cause is in InnerException.
                throw new Exception("DownloadPageAsync : " , ex);
            }
            finally
            {
                // Always cleared, even on failure, so the background loop can resume taking items.
                IsDownload = false;
            }
            return result;
        }


        /// <summary>
        /// Cancels the worker, then deletes every cached file and the storage directory. Errors are
        /// only written to debug output, never thrown.
        /// </summary>
        public void Clear()
        {
            try
            {
                ResetImage();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            try
            {
                // The queue is emptied, so the prefetch loop ends instead of downloading on.
                lock (WorkItems)
                    WorkItems.Clear();
                backgroundWorker.CancelAsync();
                backgroundWorker.Dispose();

                foreach (PageItem item in fileItems)
                {
                    File.Delete(item.LocalFilePath);
                }
             
                Directory.Delete(LocalStorage,true);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
    #endregion
}
