/*
 * Exercises the template and favourite downloads through PropModel's static entry points. The
 * tests check the files saved in Test-Downloads against the server copies under
 * TestData.ServerData, and check the message keys from TestData.Messages and PropModel.errorList.
 * PropModel keeps its download list, error list and error count in static fields, so the
 * constructor clears them, along with the download folder, before each test. The settings DB is
 * expected to hold ClientID=1001, and a run is expected to leave no UI/1001 folder on the server.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CALTAVIA.PPSP.InputOperationSetting;
using Xunit;

namespace CALTAVIA.ClientTool.Tests
{
    /// <summary>
    /// Downloading templates and favourites. DownLoadAllTemplates and DownloadFavorite touch
    /// Application or App (WPF) in their first callback and do not run under Mono; the single
    /// download and the export-and-download chain that all three end in do.
    /// </summary>
    public class DownloadTests
    {
        /// <summary>
        /// Deleted in the constructor so that Directory.GetFiles and Directory.Exists see only what
        /// the current test saved.
        /// </summary>
        private readonly string _saved = Path.Combine(TestData.Dir, "Test-Downloads");

        public DownloadTests()
        {
            TestData.Reset();
            if (Directory.Exists(_saved))
            {
                Directory.Delete(_saved, true);
            }
            // These fields are static and survive between tests in the same process, so names or
            // errors from an earlier test would otherwise be counted again.
            PropModel.downloadNameList.Clear();
            PropModel.errorList.Clear();
            PropModel.errorCount = 0;
        }

        private string ServerCopy(string path)
        {
            return Path.Combine(TestData.ServerData, path);
        }

        [Fact]
        public void ASingleTemplateIsSavedAndTheRunEnds()
        {
            // The saved name is the template name plus the given extension, "Staple_2_1" + ".sfk";
            // the server copy sits under Templates/Stitching.
            PropModel.DownLoadSingleTemplate(_saved, ".sfk", "Staple_2_1");

            Assert.Equal(File.ReadAllText(ServerCopy("Templates/Stitching/Staple_2_1")), File.ReadAllText(Path.Combine(_saved, "Staple_2_1.sfk")));
            Assert.False(Directory.Exists(ServerCopy("UI/1001")));
            Assert.Equal(new[] { "printerDriverApplication_fileDownload_msg" }, TestData.Messages());
        }

        [Fact]
        public void AMissingTemplateIsReportedByName()
        {
            PropModel.DownLoadSingleTemplate(_saved, ".bbk", "no_such_template");

            Assert.False(File.Exists(Path.Combine(_saved, "no_such_template.bbk")));
            Assert.Equal(new[] { "no_such_template" }, PropModel.errorList);
            Assert.Equal(new[] { "printerDriverApplication_download_error" }, TestData.Messages());
        }

        [Fact]
        public void EachFavouriteIsFetchedOnceAndRemovedFromTheServer()
        {
            // What DownloadFavorite hands on for a registered client.
            PropModel.downloadNameList = new SettingsDBCtrl().LoadFavoriteList();
            // The served contents are read before the call because the run is expected to remove
            // UI/1001 from the server, favourites included.
            Dictionary<string, string> served = PropModel.downloadNameList.ToDictionary(n => n, n => File.ReadAllText(ServerCopy("UI/1001/JobTemplate/" + n)));

            // Only the first name is passed, yet every name in downloadNameList is expected to be
            // saved, so the call is expected to walk the rest of the static list itself.
            PropModel.DownloadOneFavoriteFile(PropModel.downloadNameList[0], ".jtx", _saved, true);

            Assert.Equal(served.Keys.Select(n => n + ".jtx").OrderBy(n => n), Directory.GetFiles(_saved).Select(Path.GetFileName).OrderBy(n => n));
            foreach (KeyValuePair<string, string> favourite in served)
            {
                Assert.Equal(favourite.Value, File.ReadAllText(Path.Combine(_saved, favourite.Key + ".jtx")));
            }
            Assert.False(Directory.Exists(ServerCopy("UI/1001")));
            Assert.Empty(PropModel.errorList);
        }

        [Fact]
        public void APartlyFailingRunSavesTheRestAndCountsTheNamesBeyondTheListed()
        {
            string[] missing = { "m1", "m2", "m3", "m4", "m5", "m6" };
            PropModel.downloadNameList = new[] { "Booklet_Left" }.Concat(missing).ToList();

            PropModel.DownloadOneFavoriteFile("Booklet_Left", ".jtx", _saved, true);

            Assert.Equal(new[] { "Booklet_Left.jtx" }, Directory.GetFiles(_saved).Select(Path.GetFileName));
            Assert.Equal(missing, PropModel.errorList);
            Assert.Equal(new[] { "printerDriverApplication_download_error_more" }, TestData.Messages());
            // With six missing names the log lists the first five and counts the remaining 6 - 5 =
            // 1 as "and 1 more.", and the message uses the "_more" key.
            Assert.Contains("m1\nm2\nm3\nm4\nm5\nand 1 more.", File.ReadAllText(TestData.PlatformLog));
        }

        [Fact]
        public void AnUnregisteredClientStopsTheChainBeforeAnyDownload()
        {
            // Replace changes nothing if the settings DB lacks the exact line "ClientID=1001"; the
            // client then stays registered and the assertions below fail.
            File.WriteAllText(TestData.SettingsDB, File.ReadAllText(TestData.SettingsDB).Replace("ClientID=1001", "ClientID=9999"));
            PropModel.downloadNameList = new List<string> { "Booklet_Left" };

            PropModel.DownloadOneFavoriteFile("Booklet_Left", ".jtx", _saved, true);

            // The run is expected to stop before creating the download folder, touching the server
            // copy or consuming downloadNameList.
            Assert.False(Directory.Exists(_saved));
            Assert.True(File.Exists(ServerCopy("UI/1001/JobTemplate/Booklet_Left")));
            Assert.Equal(new[] { "Booklet_Left" }, PropModel.downloadNameList);
        }
    }
}
