using System;
using System.IO;

namespace CommonLib
{
    /// <summary>
    /// Reads the INI-style settings file (CommonLib.ini) that ships beside the executables.
    /// </summary>
    public static class Common
    {
        public const string CONFIG_FILE = "CommonLib.ini";

        public static string ConfigPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE); }
        }

        /// <summary>
        /// The value of key in [section], or def when the file, the section or the key is missing.
        /// </summary>
        public static string GetConfigString(string section, string key, string def)
        {
            if (!File.Exists(ConfigPath))
            {
                return def;
            }

            string current = null;
            foreach (var raw in File.ReadAllLines(ConfigPath))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int idx = line.IndexOf('=');
                    if (idx > 0 && string.Equals(line.Substring(0, idx).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(idx + 1).Trim();
                    }
                }
            }

            return def;
        }

        /// <summary>
        /// An external user reads [section_External] first, then [section].
        /// </summary>
        public static string GetConfigString(string section, string key, string def, bool isExternal)
        {
            if (isExternal)
            {
                return GetConfigString(section + "_External", key, GetConfigString(section, key, def));
            }

            return GetConfigString(section, key, def);
        }

        /// <summary>
        /// A message text from the settings file; "\n" in the file stands for a line break.
        /// </summary>
        public static string GetAlertMessageString(string section, string key, string def)
        {
            return GetConfigString(section, key, def).Replace("\\n", "\n");
        }
    }
}
