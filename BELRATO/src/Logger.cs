/*
 * Writes timestamped request, response and check log lines, each gated by the loglevel setting: a
 * line is written only when the configured level is at least the level passed in. Request and
 * response lines go through App.FileLogger, and check lines are appended to per-minute text files
 * under App.AppDataFolder. Each method catches its own errors and sends them to debug output.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace BELRATO
{
    class Logger
    {
        /// <summary>
        /// Example: with loglevel 1, a call at level 1 logs and a call at level 2 is dropped.
        /// </summary>
        public static void sendReqLog(string name, string text, int Loglevel = 1)
        {
            try {
                var level = Properties.Settings.Default.loglevel;
                if (level >= Loglevel)
                {
                    string log = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\tREQ\t" + name + "(" + text + ")" + "\r\n";
                    App.FileLogger.Debug(log);

                }

            } catch (Exception ex) {
                Debug.WriteLine(ex);
            }

        }

        /// <summary>
        /// Same format and gating as sendReqLog, tagged RES.
        /// </summary>
        public static void sendResLog(string name, string text, int Loglevel = 1)
        {
            try {
                var level = Properties.Settings.Default.loglevel;
                if (level >= Loglevel)
                {
                    string log = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\tRES\t" + name + "(" + text + ")" + "\r\n";
                    App.FileLogger.Debug(log);
                }

            } catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

        }

        public static void sendCheckLog(string text, int Loglevel)
        {
            try
            {
                var level = Properties.Settings.Default.loglevel;
                if (level >= Loglevel)
                {
                    string log = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\tRES\t" + text + "\r\n";

                    // The folder is created on first use.
                    string path = Path.Combine(App.AppDataFolder, "Check");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    int minute = System.DateTime.Now.Minute / 1;
                    // One file per minute, with the minute unpadded: at 14:07 the name ends in
                    // "14-7.txt". Dividing by 1 leaves the minute unchanged.
                    string fullPath = path + "/Log_" + System.DateTime.Now.ToString("yyyy-MM-dd HH-") + minute + ".txt";
                    File.AppendAllText(fullPath, log);

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

        }
    }
}
