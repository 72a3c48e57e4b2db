/*
 * Starts the document viewer. On startup it shows a splash screen and decides from the machine's
 * DNS host name whether the user is external. It then decodes the document's view info from a
 * Base64 JSON launch argument and builds the WCF HTTP binding and service endpoint. Last, it runs
 * the splash progress and hooks the main window's key handler. Static fields hold this shared
 * state (view info, binding, endpoints, user flags, logger, splash window) for the rest of the
 * program, so they only hold values once OnStartup has reached them. Dispatcher exceptions and
 * startup failures are logged through Logger.sendReqLog.
 */
using CommonLib;
using IKCOM;
using BELRATO.Common;
using BELRATO.PageManager;
using BELRATO.Views;
using log4net;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Resources;
using System.Windows.Threading;

namespace BELRATO
{
    /// <summary>
    /// App.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Set at the start of OnStartup from the same cursor resource that
        /// DefaultArrowCursorStream reads.
        /// </summary>
        public static StreamResourceInfo DefaultArrowCursor;

        /// <summary>
        /// Each read calls GetResourceStream again instead of reusing DefaultArrowCursor.
        /// </summary>
        public static System.IO.Stream DefaultArrowCursorStream
        {
            get
            {
                return Application.GetResourceStream(new Uri("pack://application:,,,/Resources/Cursor/customCursor2.cur", UriKind.Absolute)).Stream;
            }
        }
        /// <summary>
        /// Cleared in OnExit when it is not null.
        /// </summary>
        public static PageStorage PageStorage = null;

        public static BasicHttpBinding _binding = null;
        public static EndpointAddress _EndPoint = null;
        public static EndpointAddress _EndPoint_SaveLoad = null;
        public static EndpointAddress _EndPoint_Symbol = null;

        /// <summary>
        /// Set to true once a document argument has been decoded in OnStartup.
        /// </summary>
        public static bool ParameterMode = false;

        /// <summary>
        /// True when the DNS lookup returns nothing or the host name lies outside the configured
        /// domain; passed into the service URL lookup.
        /// </summary>
        public static Boolean isExternal = false;
        public static string UserID;
        public static string UserName;
        public static string UserIP;

        /// <summary>
        /// Built from the decoded launch argument; stays null if decoding throws and startup shuts
        /// down.
        /// </summary>
        public static ViewInfo ViewInfo = null;

        public static string urlHost = null;
        public static string urlPort = null;
        public static string urlHost_DB = null;
        public static string urlPort_DB = null;
        public static string Custom_ViewInfoId = null;
        /// <summary>
        /// Queries the designer through a throwaway DependencyObject; any exception from that query
        /// yields false, and the setter ignores assigned values.
        /// </summary>
        public static bool IsDesignMode
        {
            get
            {
                try
                {
                        return DesignerProperties.GetIsInDesignMode(new DependencyObject());
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            private set { }
        }

        /// <summary>
        /// Machine-wide application data folder plus a fixed subfolder; Logger.sendCheckLog writes
        /// under it.
        /// </summary>
        public static string AppDataFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MARKUS");
            }
        }


        /// <summary>
        /// The file logger is set here, before OnStartup, so Logger calls made during startup
        /// already have App.FileLogger.
        /// </summary>
        public App()
        {
            Telerik.Windows.Controls.StyleManager.ApplicationTheme = new Telerik.Windows.Controls.VisualStudio2013Theme();
            App.FileLogger = LogManager.GetLogger(typeof(App));
        }
        protected override void OnExit(ExitEventArgs e)
        {
            
            // Errors while clearing page storage are swallowed so base.OnExit still runs.
            try
            {
                if (App.PageStorage != null)
                {
                    App.PageStorage.Clear();
                }

            }
            catch (Exception ex)
            {
                
            }

            base.OnExit(e);
        }


        string versionPath = null;
        /// <summary>
        /// Declared async void so the splash progress can be awaited; base.OnStartup and the key
        /// handler run only after the first progress pass finishes.
        /// </summary>
        protected override async void OnStartup(StartupEventArgs e)
        {
             try
            {

                DefaultArrowCursor = Application.GetResourceStream(new Uri("pack://application:,,,/Resources/Cursor/customCursor2.cur", UriKind.Absolute));
                splashScreen.Show();

                // Registered before any parsing, so dispatcher exceptions after this point reach
                // Logger.
                Application.Current.DispatcherUnhandledException += Current_DispatcherUnhandledException;

                // An empty domain setting turns off the domain check below, leaving isExternal
                // false unless the DNS lookup returns null.
                string localdomain = CommonLib.Common.GetConfigString("HOST_DOMAIN", "DOMAIN", "");

                // A value that is neither true nor false throws from Convert.ToBoolean and ends
                // startup through the catch below.
                BELRATO.Common.ViewerDataModel.Instance.IsDocumentHistory = Convert.ToBoolean(CommonLib.Common.GetConfigString("COMMON", "IsDocumentHistory", "true"));
                var hostEntry = CommonLib.DNSHelper.GetHostEntryTask();


                if (hostEntry == null)
                {
                    Debug.WriteLine("(hostEntry == null");
                    FileLogger.Debug("hostEntry == null");
                    isExternal = true;
                }
                else if (!string.IsNullOrEmpty(localdomain) && !hostEntry.HostName.ToUpper().EndsWith(localdomain.ToUpper()))
                {
                    FileLogger.Debug(String.Format("You are external user because located out side of given domain({0})\nYour domain is {1}", localdomain, hostEntry.HostName));
                    isExternal = true;
                }

                // Startup arguments take precedence; the process command line is read only when
                // e.Args is empty.
                if (e.Args.Count() > 0)
                {
                    // The scheme prefix and trailing slashes are stripped, leaving Base64 text
                    // that ParamDecoding turns into OpenProperties.
                    var result = ParamDecoding(e.Args[0].Replace("belrato://", "").TrimEnd('/'));
                    // EnsembleID takes the same DocumentItemID; isAdmin is true for any nonzero
                    // Mode, e.g. 0 gives false and 2 gives true.
                    ViewInfo = new ViewInfo() {
                        DocumentItemID = result.DocumentItemID,
                        EnsembleID = result.DocumentItemID,
                        bPartner = result.bPartner,
                        CreateFinalPDFPermission = result.CreateFinalPDFPermission,
                        NewCommentPermission = result.NewCommentPermission,
                        ProjectNO = result.ProjectNO,
                        UserID = result.UserID,
                        isAdmin = Convert.ToBoolean(result.Mode)
                    };
                    ParameterMode = true;
                }
                else
                {
                    //Project 실행으로 호출
                    string[] strArg = Environment.GetCommandLineArgs();
                    // Index 0 of GetCommandLineArgs is the executable itself, so a document
                    // argument exists only with at least two entries.
                    if (strArg.Length > 1)
                    {
                        var result = ParamDecoding(strArg[1].Replace("belrato://", "").TrimEnd('/'));

                        // Sets the same fields as the branch above except isAdmin, which keeps the
                        // ViewInfo default.
                        ViewInfo = new ViewInfo() {
                            DocumentItemID = result.DocumentItemID,
                            EnsembleID = result.DocumentItemID,
                            bPartner = result.bPartner,
                            CreateFinalPDFPermission = result.CreateFinalPDFPermission,
                            NewCommentPermission = result.NewCommentPermission,
                            ProjectNO = result.ProjectNO,
                            UserID = result.UserID
                        };

                        ParameterMode = true;

                    }
                    else
                    {
                        // With no document to open, the user is told, and the thrown exception
                        // goes to the catch, which logs and shuts down.
                        MessageBox.Show("문서 정보가 입력되지 않았습니다.\n프로그램이 종료됩니다.", "안내");
                        throw new ArgumentException("문서 정보가 입력되지 않았습니다.");
                    }
                }
                 
                _binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly); // TransportCredentialOnly is to make NTLM(hp-ux) iis work.
                // Both size limits are int.MaxValue; with Buffered transfer, WCF requires
                // MaxBufferSize to match MaxReceivedMessageSize.
                _binding.MaxBufferSize = int.MaxValue;
                _binding.MaxReceivedMessageSize = int.MaxValue;
                _binding.OpenTimeout = new TimeSpan(0, 1, 0);
                _binding.ReceiveTimeout = new TimeSpan(0, 10, 0); // server process timeout should be smaller than client, otherwise client raise exception, which is undesirable
                _binding.CloseTimeout = new TimeSpan(0, 5, 0);
                _binding.SendTimeout = new TimeSpan(0, 5, 0);
                _binding.TextEncoding = Encoding.UTF8;
                _binding.TransferMode = TransferMode.Buffered; // Streamed vs Buffered - _binding.MaxBufferSize affects Buffered
                
                string sBaseServiceURL = string.Empty;
                Debug.WriteLine("sBaseServiceURL");
                // isExternal must already be final here because it is passed into the URL lookup.
                sBaseServiceURL = CommonLib.Common.GetConfigString("BaseClientAddress", "URL", "", isExternal);

                FileLogger.Debug(String.Format("{0}/ServiceTalbeNia.svc", sBaseServiceURL));
                // The main endpoint is the configured base URL followed by the service file name.
                _EndPoint = new EndpointAddress(String.Format("{0}/ServiceTalbeNia.svc", sBaseServiceURL));


                // Awaited after all settings are in place; base.OnStartup has not run until it
                // completes.
                await SplashScreenAsnyc();
                base.OnStartup(e);// do not remove this line
                // MainWindow is read after base.OnStartup; key presses in it are forwarded to
                // SystemMain.KeyEventDownAction.
                Keyboard.AddKeyDownHandler(MainWindow, new KeyEventHandler(KeyDownEvent));
            }
            catch (Exception ex)
            {
                Logger.sendReqLog("OnStartUp", ex.ToString() + " " + ex.InnerException, 1);
                // Without the document's view info and endpoint the viewer has nothing to show.
                Shutdown();
            }
            finally {
                // Runs the progress pass again whether startup succeeded or failed.
                await SplashScreenAsnyc();
            }
         }

        /// <summary>
        /// Only logs; e.Handled is left unset, so WPF's default handling of the exception still
        /// applies.
        /// </summary>
        private void Current_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Logger.sendReqLog("App Error ", e.Exception.ToString() + " " + e.Exception.InnerException, 1);
        }

        void KeyDownEvent(object sender, KeyEventArgs e)
        {
            Debug.WriteLine("app key Event");
            // Relies on ViewerDataModel.Instance.SystemMain being set by the time a key is
            // pressed.
            ViewerDataModel.Instance.SystemMain.KeyEventDownAction(sender, e);
          
        }

        public static ILog FileLogger = null;

        /// <summary>
        /// Reverses the launch encoding: Base64 to bytes, bytes to text (UTF-8 unless another
        /// encoding is given), then text to OpenProperties through Json.NET. Invalid Base64 or JSON
        /// throws to the caller.
        /// </summary>
        OpenProperties ParamDecoding(string DecodingText, Encoding oEncoding = null)
        {
            if (oEncoding == null) oEncoding = Encoding.UTF8;

            byte[] bDecText2 = Convert.FromBase64String(DecodingText);

            string retDecString = oEncoding.GetString(bDecText2);

            return JsonConvert.DeserializeObject<OpenProperties>(retDecString);
        }


        /// <summary>
        /// 이 Method를 안타면 다음 Task로 못넘어가게 만들어뒀습니다.
        /// </summary>
        private async Task<bool> SplashScreenAsnyc()
        {
            // Integer division: with 5 messages tick is 20 and the loop sets progress 20, 40, 60,
            // 80; with more than 100 messages tick is 0 and progress stays 0.
            var tick = 100 / ISplashMessage.SplashMessageCnt;
            for (int i = 1; i < ISplashMessage.SplashMessageCnt; i++)
            {
                await Task.Delay(3);
                // Progress is set through the splash window's dispatcher so the update runs on its
                // UI thread; the 3 ms delay spaces the steps out.
                await splashScreen.Dispatcher.InvokeAsync(() => splashScreen.Progress = i * tick);
            }

            return true;
        }

        /// <summary>
        /// Fire-and-forget: the text change is started on a pool thread and the caller does not
        /// wait for it to appear.
        /// </summary>
        public static void splashString(string text)
        {
            Task.Factory.StartNew(() =>
            {
                splashScreen.Dispatcher.Invoke(() => splashScreen.SplashText = text);
            }).ConfigureAwait(false);
        }

        public static KCOM_SystemInfo SystemInfo { get; set; }
        /// <summary>
        /// Created when the App type is first used, so OnStartup can show it at once.
        /// </summary>
        public static SplashScreenWindow splashScreen = new SplashScreenWindow();


        /// <summary>
        /// Logs the exception object as fatal; a non-Exception object casts to null. If logging
        /// itself fails, the inner exception goes to the console.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                FileLogger.Fatal(e.ExceptionObject as Exception);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException);
            }
        }

        /// <summary>
        /// Writes at debug level through FileLogger, so the constructor must have run first.
        /// </summary>
        void ErrorLogFileWrite(string Err)
        {
            FileLogger.Debug(Err);
        }
    }
}
