// Stand-in for the platform's template support: the template list item, the template path API,
// the client's settings DB (SettingsDB.txt beside the exe) and the key names of EngineWrapper.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;

namespace CALTAVIA.PPSP.Framework.Models.Entities
{
    public enum JobTemplateType
    {
        Stitching,
        BookBinding,
    }
}

namespace CALTAVIA.PPSP.Framework.Queue.Models
{
    public class TemplateItemModel
    {
        public TemplateItemModel(PropDict dict)
        {
            Name = dict.Get<string>("Name");
        }

        public string Name { get; private set; }
    }
}

namespace CALTAVIA.PPSP.Framework.SetTemplatePath
{
    public class TemplatePathParam
    {
        public string uiTemplatePath;
        public string uiTemplateFileName;
    }

    public static class SetTemplatePathApi
    {
        /// <summary>
        /// Makes the UI and import folders (server paths) where they are missing.
        /// </summary>
        public static void SetUIValue(FileService file, string uiFolder, string importFolder)
        {
            Directory.CreateDirectory(file.LocalPath(uiFolder));
            Directory.CreateDirectory(file.LocalPath(importFolder));
        }
    }
}

namespace CALTAVIA.PPSP.InputOperationSetting
{
    public class FileExtension
    {
        public string jtx;
    }

    /// <summary>
    /// The client's settings DB, the key=value file SettingsDB.txt (setting SettingsDB).
    /// </summary>
    public class SettingsDBCtrl
    {
        private readonly PropDict _settings = PropDict.Parse(File.ReadAllText(PlatformSettings.Path("SettingsDB", "SettingsDB.txt")));

        public List<string> LoadFavoriteList()
        {
            return _settings.Get<string>("Favorites").Split(',').Where(name => name != "").ToList();
        }

        public FileExtension LoadDownloadFileExtension()
        {
            return new FileExtension { jtx = _settings.Get<string>("jtx") };
        }

        public string LoadClientID()
        {
            return _settings.Get<string>("ClientID");
        }
    }
}

namespace CALTAVIA.PPSP.Services
{
    /// <summary>
    /// Job property keys and the template names and paths of the engine.
    /// </summary>
    public static class EngineWrapper
    {
        public const string SPAGES = "SpPages";
        public const string UI = "/UI";
        public const string TEMPLATE_IMPORT_PATH = "/Import";
        public const string JOBTEMPLATE_EX = ".jtx";
        public const string JOB_NAME_PROP = "Name";
        public const string JOB_OWNER_PROP = "Owner";
        public const string JOB_NUMOFPAGES_PROP = "NumOfPages";
        public const string JOB_ORGPAPERSIZETYPE_PROP = "OrgPaperSizeType";
        public const string JOB_ORGPAPERSIZEWIDTH_PROP = "OrgPaperSizeWidth";
        public const string JOB_ORGPAPERSIZELENGTH_PROP = "OrgPaperSizeLength";
        public const string JOB_RIPPEDDATAPAPERSIZETYPE_PROP = "RippedDataPaperSizeType";
        public const string JOB_RIPPEDDATAPAPERSIZEWIDTH_PROP = "RippedDataPaperSizeWidth";
        public const string JOB_RIPPEDDATAPAPERSIZELENGTH_PROP = "RippedDataPaperSizeLength";
        public const string JOB_CANPRINTREST_PROP = "CanPrintRest";
        public const string JOB_DATATYPE_PROP = "DataType";
        public const string JOB_USERNAME_PROP = "UserName";
        public const string JOB_ACCOUNT_PROP = "Account";
        public const string JOB_FILENAME_PROP = "FileName";
        public const string JOB_READERSTART_PROP = "ReaderStartTime";
        public const string JOB_OUTPUTEND_PROP = "OutputEndTime";
        public const string JOB_DATASIZE_PROP = "DataSize";
        public const string JOB_PSAPPNAME_PROP = "PsAppName";
        public const string JOB_LOGICALPRINTERNAME_PROP = "LogicalPrinterName";
        public const string JOB_APPLIEDTEMPLATENAME_PROP = "AppliedTemplateName";
        public const string JOB_PROTOCOLTYPE_PROP = "ProtocolType";
        public const string LAYOUT_BASEFILE = "LayoutBaseFile";
        public const string BOOKLET_TEMPLATE_LEFT = "SaddleStiching2x1(LeftBinding).json";
        public const string BOOKLET_TEMPLATE_RIGHT = "SaddleStiching2x1(RightBinding).json";
        public const string BOOKLET_TEMPLATE_4UP = "NUp-1side.json";
        public const string BOOKBIND = "BookBind";
        public const string BIND_ORIENTATION = "BindOrientation";
        public const string BIND_TEMPLATE = "BindTemplate";
        public const string DUPLEX = "Duplex";
        public const string EVENROTATE = "EvenRotate";
        public const string PAPERTRAY = "PaperTray";
        public const string PAPERSIZE = "PaperSize";
        public const string INSERTPAPERTRAY = "InsertPaperTray";
        public const string FIRST_PAPERTRAY = "FirstPagePaperTray";
        public const string COVER_PAPERTRAY = "CoverPagePaperTray";
        public const string OUTPUT_TRAY_LIST = "OutputTray";
    }
}
