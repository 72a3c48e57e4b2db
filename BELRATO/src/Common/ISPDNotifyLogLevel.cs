namespace BELRATO.Common
{
    /// <summary>
    /// Log levels as Logger compares them with Settings.loglevel: a message is written when its
    /// level is at most the setting.
    /// </summary>
    public class ISPDNotifyLogLevel
    {
        public const int LOGLEVEL_ERR = 0;
    }
}
