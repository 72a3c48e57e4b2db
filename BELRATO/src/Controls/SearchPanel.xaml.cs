/*
 * Searches a PDF for text on a background worker, lists the hits, and moves the viewer to a hit
 * when it is selected. The PDF path comes either from the shared model at construction or from a
 * download, and SetSerachPDFFile stores it and removes the overlay. Enter or the Search button
 * goes through SearchMethod, which starts the worker or flags a running search to stop. The worker
 * reads its inputs and adds hits on the UI thread, and its completion handler resets the controls.
 * The extractor is shared by the worker and GotoPosition, and both take a lock on it.
 */
using Bytescout.PDFExtractor;
using BELRATO.Common;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Shapes;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    /// <summary>
    /// SearchPanel.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SearchPanel : UserControl
    {
        // CP License Information
        private string RegistrationKey = "YOUR-REGISTRATION-KEY";
        private string RegistrationName = "license@company.example";
        /// <summary>
        /// Created in LibInit and reused for every search, so settings such as the word matching
        /// mode carry over from one search to the next.
        /// </summary>
        private TextExtractor extractor;

        /// <summary>
        /// Set by SearchMethod when the button reads Cancel. In all-pages mode the worker checks it
        /// after each hit and after each page. The completion handler resets it.
        /// </summary>
        private bool IsCancelWork = false;

        /// <summary>
        /// Hits bound to the list through DataContext. It is only cleared or added to on the UI
        /// thread, either directly or through Dispatcher.Invoke.
        /// </summary>
        public ObservableCollection<SearchText> SearchSet { get; set; }
        public SearchPanel()
        {
            App.splashString(ISplashMessage.SEARCHPANEL);

            InitializeComponent();
            // Creates the extractor that the worker, the match-mode handler and GotoPosition all
            // use.
            LibInit();

            btnSearch.Click += BtnSearch_Click;
            btnSearchPDFDownload.Click += BtnSearchPDFDownload_Click;
            SearchSet = new ObservableCollection<SearchText>();

            tbSearch.KeyDown += tbSearch_KeyDown;

            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;

            this.DataContext = this;

            // If the original PDF is already in a temporary file, the panel points the search at
            // it right away and hides the download overlay.
            if (ViewerDataModel.Instance.IsDownloadOriginal)
            {                
                SetSerachPDFFile(ViewerDataModel.Instance.OriginalTempFile);
            }
        }

        /// <summary>
        /// Runs after DoWork returns or throws. It puts the button back to Search so the next click
        /// starts a new search, and it clears the cancel flag. e.Error holds any exception thrown
        /// in DoWork, and its message is shown in place of the completion text.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => 
            {
                btnSearch.Content = "Search";
                IsCancelWork = false;
                searchIndicator.IsIndeterminate = false;

                this.DataContext = this;

                tbSearch.Focus();

                txtSearchMsg.Text = e.Error == null ? "search has completed." : e.Error.Message;
            }));
            
        }

        /// <summary>
        /// Runs Worker_DoWork off the UI thread. Stopping is signalled through IsCancelWork, which
        /// DoWork polls.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string searchString = string.Empty;
            bool pageoption = false;
            int currentPage = 0;
            // The controls belong to the UI thread, so their values are copied inside Invoke. The
            // navigator counts pages from 1 and the extractor from 0, so navigator page 3 becomes
            // index 2.
            Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => 
            {
                SearchSet.Clear();
                searchString = tbSearch.Text;
                pageoption = chkCurrentPageOnly.IsChecked.Value;
                currentPage = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber - 1;
            }));

            

            // GotoPosition reads the extractor on the UI thread, so each use here holds its lock;
            // none is held across an Invoke, which waits for the UI thread.
            Func<Func<bool>, bool> locked = call => { lock (extractor) { return call(); } };
            // The document is reloaded and regex search is switched on for each run, so the query
            // is read as a regular expression.
            lock (extractor)
            {
                extractor.LoadDocumentFromFile(ViewerDataModel.Instance.searchPDF.FullName);
                extractor.RegexSearch = true;
            }
            // Current-page mode calls Find once and then FindNext until it returns false. This
            // loop does not check the cancel flag.
            if (pageoption)
            {   
                if (locked(() => extractor.Find(currentPage, searchString, false)))
                {
                    do
                    {
                        // PageNo is stored counting from 1 again, which is the form
                        // lstSearchWord_SelectionChanged compares with the navigator page.
                        Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => 
                        {
                            SearchSet.Add(new SearchText()
                            {
                                PageNo = currentPage + 1,
                                searchResult = extractor.FoundText
                            });
                        }));
                    } while (locked(extractor.FindNext));
                }
                 
            }
            else
            {
                // The page count is read under the lock, like every other extractor call on this
                // thread.
                int pageCount;
                lock (extractor)
                    pageCount = extractor.GetPageCount();
                for (int i = 0; i < pageCount; i++)
                {
                    // Shows progress as the search goes. With i at 2 and 10 pages, the text reads
                    // "Search Pages 3/10".
                    txtSearchMsg.Dispatcher.Invoke(() => txtSearchMsg.Text = string.Format("Search Pages {0}/{1}", i + 1,pageCount));
                    if (locked(() => extractor.Find(i, searchString, false)))
                    {
                        do
                        {
                            Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => 
                            {
                                SearchSet.Add(new SearchText()
                                {
                                    PageNo = i + 1,
                                    searchResult = extractor.FoundText
                                });
                            }));

                            // A cancel ends the loop over hits on this page. The check after the
                            // loop then stops the remaining pages.
                            if (IsCancelWork)
                                break;
                        } while (locked(extractor.FindNext));
                    }

                    if (IsCancelWork)
                        break;
                }
            }
        }

        

        /// <summary>
        /// Return runs the same start-or-cancel path as the button.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SearchMethod();
            }
        }
        /// <summary>
        /// OCR is turned off, so only the PDF's text layer is searched. A failure in the
        /// constructor is logged, and extractor then stays unassigned.
        /// </summary>
        private void LibInit()
        {
            try
            {
                extractor = new TextExtractor(RegistrationName, RegistrationKey);
                extractor.OCRMode = OCRMode.Off;
                extractor.OCRResolution = 300.0f;
            }
            catch (Exception ex)
            {
                Logger.sendResLog("LibInit", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        private void SearchPanel_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeComponent();
            
            btnSearch.Click += BtnSearch_Click;
            btnSearchPDFDownload.Click += BtnSearchPDFDownload_Click;
            SearchSet = new ObservableCollection<SearchText>();
            extractor = new TextExtractor(RegistrationName, RegistrationKey);
            tbSearch.KeyDown += tbSearch_KeyDown;

            this.DataContext = this;
            
        }

        /// <summary>
        /// Sets the shared model's IsDownloadCancel flag, then downloads the original PDF to a
        /// temporary path. That path is also passed as the user token, so the completion handler
        /// gets it back from e.UserState.
        /// </summary>
        private void BtnSearchPDFDownload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewerDataModel.Instance.IsDownloadCancel = true;
                using (var client = new WebClient())
                {
                    string filePath = System.IO.Path.GetTempFileName().Replace(".pdf", ".tmp");
                    client.DownloadFileCompleted += Client_DownloadFileCompleted;
                    client.DownloadProgressChanged += Client_DownloadProgressChanged;
                    string downloadfile_url = ViewerDataModel.Instance.SystemMain.dzMainMenu.GetOriginalPDFURL();
                    client.DownloadFileAsync(new Uri(downloadfile_url), filePath, filePath);                    
                }
            }

            catch (Exception ex)
            {
                Logger.sendResLog("DownloadOriginalFileAsync", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download leaves the overlay, so it can be tried again.
            if (e.Error == null && !e.Cancelled)
                SetSerachPDFFile(e.UserState.ToString());
        }
        /// <summary>
        /// Hides the overlay that covers the search controls. It stores the file that Worker_DoWork
        /// loads on its next run.
        /// </summary>
        public void SetSerachPDFFile(string FileFullPath)
        {
            border_Overlap.Visibility = Visibility.Collapsed;
            ViewerDataModel.Instance.searchPDF = new System.IO.FileInfo(FileFullPath);
            tbSearch.Focus();
        }
        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100 and is appended as a number.
            tlDonwloadState.Text = "문서를 다운로드 중입니다 : " + e.ProgressPercentage;
        }
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMethod();
        }

        /// <summary>
        /// Toggles the search. On an idle click the results are cleared, the button reads Cancel
        /// and the worker starts. On a Cancel click the flag is set, but the worker is still busy,
        /// so no new search starts until the completion handler resets the button.
        /// </summary>
        private void SearchMethod()
        {
            const string CANCEL = "Cancel";
            try
            {
                if (btnSearch.Content.ToString() == CANCEL)
                {
                    IsCancelWork = true;
                    worker.CancelAsync();
                }

                if (!worker.IsBusy)
                {
                    SearchSet.Clear();
                    searchIndicator.IsIndeterminate = true;
                    btnSearch.Content = CANCEL;
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ee)
            {
                Logger.sendResLog("SearchMethod", ee.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }
        


        /// <summary>
        /// Shows Msg in a modal, fixed-size, topmost dialog. It is owned by the main window and
        /// centred on the screen.
        /// </summary>
        private void DialogMessage_Alert(string Msg)
        {
            Alert alt = new Alert(Msg);

            RadWindow win = new RadWindow();
            win.Owner = Application.Current.MainWindow;            
            win.MinWidth = 400;
            win.MinHeight = 100;
            win.Header = "Alert";
            win.Content = alt;
            win.ResizeMode = ResizeMode.NoResize;
            win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win.IsTopmost = true;

            StyleManager.SetTheme(win, new Office2013Theme());
            win.ShowDialog();
        }

        /// <summary>
        /// Maps the radio button Tag to a matching mode: "0" is none, "1" is exact and "2" is
        /// smart. Other tags leave the mode unchanged, and nothing changes until a PDF has been
        /// set.
        /// </summary>
        private void chkSelectionChangeEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ViewerDataModel.Instance.searchPDF != null)
                {
                    if (sender is RadioButton )
                    {
                        switch ((sender as RadioButton).Tag.ToString())
                        {
                            case "0":
                                extractor.WordMatchingMode = WordMatchingMode.None;
                                break;
                            case "1":
                                extractor.WordMatchingMode = WordMatchingMode.ExactMatch;
                                break;
                            case "2":
                                extractor.WordMatchingMode = WordMatchingMode.SmartMatch;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("chkSelectionChangeEvent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        /// <summary>
        /// If the hit is on the page already shown, the view moves at once. Otherwise a one-shot
        /// PageLoaded handler is added before GotoPage so the load event is not missed. The handler
        /// removes itself after it moves the view once.
        /// </summary>
        private void lstSearchWord_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count > 0)
                {
                    SearchText search = e.AddedItems[0] as SearchText;
                    if (ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber == search.PageNo)
                    {
                        GotoPosition(search);
                    }
                    else
                    {
                        var pageNavigator = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator;
                        EventHandler<EventArgs> func = null;
                        func = (snd, evt) =>
                        {
                            GotoPosition(search);

                            ViewerDataModel.Instance.PageLoaded -= func;
                        };

                        ViewerDataModel.Instance.PageLoaded += func;
                        pageNavigator.GotoPage(search.PageNo);                        
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("lstSearchWord_SelectionChanged", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        /// <summary>
        /// All work runs through the main menu's dispatcher. The drawing panel is rotated once for
        /// each 90 degrees of Angle, so an Angle of 180 gives two calls.
        /// </summary>
        private void GotoPosition(SearchText item)
        {
            ViewerDataModel.Instance.SystemMain.dzMainMenu.Dispatcher.Invoke(new Action(() => 
            {
                for (int i = 0; i < (ViewerDataModel.Instance.Angle /90d); i++)
                {
                    ViewerDataModel.Instance.SystemMain.dzTopMenu.drawingPannelRotate(true);
                }
                // Document_Info is indexed from 0, so PageNo is reduced by one.
                double docWidth = Convert.ToDouble(ViewerDataModel.Instance.Document_Info[item.PageNo - 1].PAGE_WIDTH);
                double docHeight = Convert.ToDouble(ViewerDataModel.Instance.Document_Info[item.PageNo - 1].PAGE_HEIGHT);

                // The extractor measures in its own page units and the viewer in Document_Info
                // units; dividing gives a scale per axis. A 1000-wide page with a 500-wide
                // extractor rect gives 2, so a hit at Left 100 draws at 200.
                // A running search uses the extractor on its worker thread.
                double page_width_ratio, page_height_ratio;
                lock (extractor)
                {
                    page_width_ratio = docWidth / Convert.ToDouble(extractor.GetPageRect_Width(item.PageNo - 1));
                    page_height_ratio = docHeight / Convert.ToDouble(extractor.GetPageRect_Height(item.PageNo - 1));
                }
                
                System.Windows.Controls.Canvas focusbox = ViewerDataModel.Instance.SystemMain.dzMainMenu.SearchFocusBorder;
                focusbox.Visibility = Visibility;
                System.Windows.Controls.Canvas.SetLeft(focusbox, item.searchResult.Left * page_width_ratio);
                System.Windows.Controls.Canvas.SetTop(focusbox, item.searchResult.Top * page_height_ratio);
                focusbox.Width = item.searchResult.Width * page_width_ratio;
                focusbox.Height = item.searchResult.Height * page_height_ratio;


                // Zooms to a region that starts at the hit's scaled top-left corner and is seven
                // times its size. A scaled hit of 20 by 10 gives a 140 by 70 region.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.zoomAndPanControl.ZoomTo(new Rect()
                {
                    X = item.searchResult.Left * page_width_ratio,
                    Y = item.searchResult.Top * page_height_ratio,
                    Width = item.searchResult.Width * page_width_ratio * 7,
                    Height = item.searchResult.Height * page_height_ratio * 7
                });
            }));
        }
    }
    /// <summary>
    /// Holds three string properties and has no behaviour of its own.
    /// </summary>
    public class Symbol_Custom
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ImageUri { get; set; }
    }
}
