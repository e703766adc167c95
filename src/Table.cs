/*
 * Merges one named key-to-number table for the configured engine from an XML file into a
 * dictionary the caller passes. Each public getter names one table and hands it to Fill. Fill
 * reloads the file on every call, picks the Engine whose Type equals the EngineType setting, then
 * the Table of that name.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// The tray, paper size and output tray tables of the current engine (setting EngineType,
    /// which App.CurrentEngineType gives), from the XML file of the setting TablesFile.
    /// </summary>
    public static class Table
    {
        public static void GetTrayKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("PaperTray", dict);
        }

        public static void GetSizeKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("PaperSize", dict);
        }

        public static void GetInsertKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("InsertPaperTray", dict);
        }

        public static void GetFirstKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("FirstPagePaperTray", dict);
        }

        public static void GetCoverKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("CoverPagePaperTray", dict);
        }

        public static void GetOutputKeyValDict(ref Dictionary<string, uint> dict)
        {
            Fill("OutputTray", dict);
        }

        private static void Fill(string name, Dictionary<string, uint> dict)
        {
            // Single throws when no Engine matches the setting, or when two do.
            XElement engine = XDocument.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["TablesFile"])).Root
                .Elements("Engine").Single(e => (string)e.Attribute("Type") == ConfigurationManager.AppSettings["EngineType"]);
            foreach (XElement item in engine.Elements("Table").Single(t => (string)t.Attribute("Name") == name).Elements("Item"))
            {
                // The indexer overwrites matching keys and keeps the caller's other entries. An
                // Item without a Value attribute makes the uint cast throw.
                dict[(string)item.Attribute("Key")] = (uint)item.Attribute("Value");
            }
        }
    }
}
