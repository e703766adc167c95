using System;
using System.Configuration;
using System.IO;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// The program's log: each line goes to the end of the log file (setting LogFile).
    /// </summary>
    public class CLogger
    {
        private static readonly CLogger s_instance = new CLogger();

        public static CLogger GetInstance()
        {
            return s_instance;
        }

        public void LogWrite(string format, params object[] args)
        {
            string text = args.Length == 0 ? format : string.Format(format, args);
            lock (s_instance)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"]), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text + Environment.NewLine);
            }
        }
    }
}
