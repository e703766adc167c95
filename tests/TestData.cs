using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

// The tests share the program's static state and files, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CALTAVIA.ClientTool.Tests
{
    /// <summary>
    /// The files that the tests' settings (App.config) name, laid anew before each test: a copy of
    /// the print server's data, the driver settings and the settings DB, with no platform log and no
    /// job-properties file.
    /// </summary>
    internal static class TestData
    {
        internal static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        internal static readonly string ServerData = Path.Combine(Dir, "Test-PrintServerData");
        internal static readonly string DriverSettings = Path.Combine(Dir, "Test-DriverSettings.txt");
        internal static readonly string JobProperties = Path.Combine(Dir, "Test-JobProperties.txt");
        internal static readonly string PlatformLog = Path.Combine(Dir, "Test-PPSP.log");
        internal static readonly string SettingsDB = Path.Combine(Dir, "Test-SettingsDB.txt");

        internal static void Reset()
        {
            if (Directory.Exists(ServerData))
            {
                Directory.Delete(ServerData, true);
            }
            string source = Path.Combine(Dir, "PrintServerData");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string target = ServerData + file.Substring(source.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.Copy(Path.Combine(Dir, "DriverSettings.txt"), DriverSettings, true);
            File.Copy(Path.Combine(Dir, "SettingsDB.txt"), SettingsDB, true);
            File.Delete(JobProperties);
            File.Delete(PlatformLog);
        }

        /// <summary>
        /// The ids of the messages shown since the reset, from the platform log.
        /// </summary>
        internal static List<string> Messages()
        {
            string log = File.Exists(PlatformLog) ? File.ReadAllText(PlatformLog) : "";
            return Regex.Matches(log, @"AsyncMessage \w+ (\S+):").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }
    }
}
