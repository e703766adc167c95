/*
 * Prepares the external import folders in the server data tree with SetTemplatePathApi, then reads
 * template files back through PropModel.TemporaryJobTemplateExportWT. A server path such as
 * "/Temp/UI/External/" maps to the same folders under TestData.ServerData, which is where the
 * tests write their template files. ServiceResult tells the outcomes apart: OK with the parsed
 * dictionary, NotFound for an absent file and Error for a file that does not parse.
 */
using System.IO;
using CALTAVIA.PPSP.Framework.SetTemplatePath;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;
using Xunit;

namespace CALTAVIA.ClientTool.Tests
{
    /// <summary>
    /// Importing an external template. ImportInputDataInDefault touches App (WPF) and does not run
    /// under Mono; the folders it prepares and the read it makes through
    /// TemporaryJobTemplateExportWT do.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// The trailing slash is part of the path handed on as uiTemplatePath; the file name is
        /// passed separately.
        /// </summary>
        private const string UiFolder = "/Temp/UI/External/";

        public ImportTests()
        {
            TestData.Reset();
        }

        private static ServiceResult Read(string fileName, out PropDict dict)
        {
            // These start values stand if the callback is not called before the method returns, so
            // a missing callback shows as a failed read with a null dictionary.
            ServiceResult result = ServiceResult.Error;
            PropDict read = null;
            new PropModel("mine").TemporaryJobTemplateExportWT(new TemplatePathParam { uiTemplatePath = UiFolder, uiTemplateFileName = fileName }, (res, tempDict) => { result = res; read = tempDict; });
            dict = read;
            return result;
        }

        [Fact]
        public void TheTemplateFileInThePreparedUiFolderIsRead()
        {
            SetTemplatePathApi.SetUIValue(ServiceLocator.File, UiFolder, "/Temp/Import/External/");
            Assert.True(Directory.Exists(Path.Combine(TestData.ServerData, "Temp", "Import", "External")));
            // The two lines are PropDict's key=value text, so the dictionary read back holds
            // LayoutBaseFile as a string.
            File.WriteAllText(Path.Combine(TestData.ServerData, "Temp", "UI", "External", "External_mine.jtx"), "Name=mine\r\nLayoutBaseFile=NUp-1side.json\r\n");

            PropDict dict;
            Assert.Equal(ServiceResult.OK, Read("External_mine.jtx", out dict));
            Assert.Equal("NUp-1side.json", dict.Get<string>("LayoutBaseFile"));
        }

        [Fact]
        public void AMissingOrUnreadableTemplateFileFails()
        {
            SetTemplatePathApi.SetUIValue(ServiceLocator.File, UiFolder, "/Temp/Import/External/");
            // "not a template" has no '=', which PropDict.Parse rejects with a FormatException;
            // the test expects that to come back as Error with no dictionary.
            File.WriteAllText(Path.Combine(TestData.ServerData, "Temp", "UI", "External", "External_bad.jtx"), "not a template\r\n");

            PropDict dict;
            Assert.Equal(ServiceResult.NotFound, Read("External_none.jtx", out dict));
            Assert.Equal(ServiceResult.Error, Read("External_bad.jtx", out dict));
            // dict here comes from the second read only, the unparsable file, since it overwrote
            // the NotFound read's result.
            Assert.Null(dict);
        }
    }
}
