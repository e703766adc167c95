// Stand-in for the platform's CALTAVIA.PPSP.Foundation: the loggers, which append lines to the
// platform log file, and EnumUtility; plus the settings lookup the stand-ins share.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace CALTAVIA.PPSP.Foundation
{
    public static class Logger
    {
        public static void Info(string format, params object[] args)
        {
            Write("Info", format, args);
        }

        public static void Error(string format, params object[] args)
        {
            Write("Error", format, args);
        }

        public static void Debug(string format, params object[] args)
        {
            Write("Debug", format, args);
        }

        internal static void Write(string level, string format, object[] args)
        {
            string text = args.Length == 0 ? format : string.Format(format, args);
            lock (typeof(Logger))
            {
                File.AppendAllText(PlatformSettings.Path("PlatformLogFile", "PPSP.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + level + " " + text + Environment.NewLine);
            }
        }
    }

    public class NativeLogger
    {
        private static readonly NativeLogger s_instance = new NativeLogger();

        public static NativeLogger GetInstance()
        {
            return s_instance;
        }

        public void LogWrite(string format, params object[] args)
        {
            Logger.Write("Native", format, args);
        }
    }

    /// <summary>
    /// The stand-ins' settings: appSettings of the program's .config file. A relative path is taken
    /// from the program's folder.
    /// </summary>
    internal static class PlatformSettings
    {
        internal static string Path(string key, string fallback)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[key] ?? fallback);
        }
    }
}

namespace CALTAVIA.PPSP.Foundation.Localizability
{
    public static class EnumUtility
    {
        /// <summary>
        /// The display name of an enum value: its name, as no translations are installed.
        /// </summary>
        public static string GetString<T>(T value, CultureInfo culture = null)
        {
            return value.ToString();
        }
    }
}
