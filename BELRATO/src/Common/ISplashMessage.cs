/*
 * Keeps the status lines shown during start-up as static strings, each with two leading spaces,
 * together with a message count. SplashMessageCnt is 13, which matches the 13 message fields
 * declared here. The fields are not readonly, so any code can replace them at run time.
 */
namespace BELRATO.Common
{
    class ISplashMessage
    {
        public static string INITDATA = "  Text Style Data Set Loading...";
        public static string FAVORITEPANEL = "  Favorite Panel Loading...";
        public static string MARKUPCOLORLIST = "  Markup Color List Loading...";
        public static string SAMPLE = "  Thumnnail List Loading...";
        public static string SEARCHPANEL = "  SearchPanel Loading...";
        public static string SYMBOL = "  Symbol List Loading...";
        public static string THUMBNAILCONTROL = "  Thumbnail Control Loading...";
        public static string MAINWINDOW = "  MainWindow Loading...";
        public static string CONVERSATIONVIEW = "  Conversation View Loading...";
        public static string MAINMENU_0 = "  MainMenu Loading...";
        public static string MAINMENU_1 = "  Page Loading...";
        public static string SPLASHSCREENWINDOW = "  SplashScreen Loading...";
        public static string TOPMENU = "  TopMenu Loading...";
        /// <summary>
        /// This count is not derived from the fields above, so adding or removing a message leaves
        /// it unchanged unless it is edited by hand.
        /// </summary>
        public static int SplashMessageCnt = 13;
        public ISplashMessage()
        {
        }
    }
}
