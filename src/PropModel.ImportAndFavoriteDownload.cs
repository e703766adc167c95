/*
 * Handles three jobs for the job-property model: applying edits, importing a template as the
 * default, and downloading favourite templates. On apply, the edited staple choice is split into
 * its mode and mechanism parts and the special-pages value is added. The modified properties are
 * then merged into the original set, which is pushed to the factory. On import, a temporary job
 * template is exported into a property dictionary, cleared of job-specific values, adjusted for
 * booklet layouts and handed to InitializeJobProperty. The favourite download is an asynchronous
 * chain of callbacks over static state: DownloadFavorite fills downloadNameList, and each
 * DownloadOneFavoriteFile step removes one name, saves that file and calls DownloadFavoriteFiles
 * for the next.
 */
using CALTAVIA.PPSP.Framework.Models;
using System.Collections.Generic;
using CALTAVIA.PPSP.Services;
using CALTAVIA.PPSP.PrintService;
using System;
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.Foundation;
using System.Windows.Markup;
using CALTAVIA.PPSP.Framework.Printer.Models;
using CALTAVIA.PPSP.Framework;
using System.IO;
using CALTAVIA.PPSP.Framework.Views;
using CALTAVIA.PPSP.InputOperationSetting;
using CALTAVIA.PPSP.Framework.SetTemplatePath;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace CALTAVIA.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {
        /// <summary>
        /// Built-in template names, which DownLoadAllTemplates leaves out.
        /// </summary>
        private static List<string> nameList = new List<string> { "template_default", "template_drag&drop", "template_hold", "template_print", "template_rip" };
        /// <summary>
        /// Static queue of favourite names shared by every step of the download chain;
        /// DownloadFavorite replaces it and each successful client check in DownloadOneFavoriteFile
        /// removes index 0.
        /// </summary>
        public static List<string> downloadNameList = new List<string>();
        /// <summary>
        /// Names of favourites whose download or save failed in the current run; DownloadFavorite
        /// starts it anew.
        /// </summary>
        public static List<string> errorList = new List<string>();
        /// <summary>
        /// Incremented in the same branches that add to errorList and reset with it, so within one
        /// run it equals errorList.Count.
        /// </summary>
        public static int errorCount = 0;
        private static readonly int MAX_DISPLAY_FILE_ITEM_COUNT = 5;
        /// <summary>
        /// Holds the number of favourites the run started with, taken before any name is removed.
        /// </summary>
        private static int m_FavoriteDownloadCount = 0;

        /// <summary>
        /// base.SetFactoryProps runs first and reports through cmp; only on success does cmp
        /// convert the staple setting, add special pages and push the merged properties to the
        /// factory before calling completed(true).
        /// </summary>
        protected override void SetFactoryProps(Action<bool> completed)
        {
            // Executes Apply
            Action<bool> cmp = (succeeded) =>
            {
                // On failure nothing is merged or sent to the factory; the caller just gets false.
                if (!succeeded)
                {
                    completed(false);
                    return;
                }

                ///StapleModeUIをStapleModeとStapleMechanismに分割してセットする
                if (_modifiedDict.Contains(nameof(StapleModeUI))) // 変更も現在値もある
                {
                    // Example: "1_2" gives StapleMode "1" and StapleMechanism "2"; "1" gives
                    // StapleMode "1" and StapleMechanism "0"; in "1_2_3" the "3" is ignored.
                    string[] spl = this.StapleModeUI.Split('_');
                    _modifiedDict.Set<string>("StapleMode", spl[0]);
                    if (spl.Length > 1) 
                    {
                        _modifiedDict.Set<string>("StapleMechanism", spl[1]);
                    }
                    else 
                    {
                        _modifiedDict.Set<string>("StapleMechanism", "0");
                    }
                }

                // Set on every successful apply, whether or not special pages were edited.
                _modifiedDict.Set<string>(EngineWrapper.SPAGES, XYZSpPagesApi.SetSpecialPagesProps(CreateSpecialPagesPropArray()));
                // The factory then receives one dictionary holding both the unchanged and the
                // edited properties.
                _originalDict.Merge(_modifiedDict);
                _factory.SetFactoryProps(null, _originalDict);
                
                completed(true);
            };

            base.SetFactoryProps(cmp);
        }

        /// <summary>
        /// Exports a temporary job template through TemporaryJobTemplateExportWT and builds the
        /// model's original properties from the result, finishing through InitializeJobProperty or
        /// an error message.
        /// </summary>
        protected override void ImportInputDataInDefault(string name, Action<bool> completed)
        {
            // Executes import worker methods
            string uiFolder = ServiceLocator.File.GetTempPath() + EngineWrapper.UI + EXTERNAL_TEMPLATE_FOLDER;
            // Both folders sit under the temp path and end in EXTERNAL_TEMPLATE_FOLDER, one under
            // the UI folder and one under the import path.
            string importFolder = ServiceLocator.File.GetTempPath() + EngineWrapper.TEMPLATE_IMPORT_PATH + EXTERNAL_TEMPLATE_FOLDER;
            TemplatePathParam param = new TemplatePathParam();

            // Only under external control is the path parameter filled; otherwise a default
            // TemplatePathParam is passed on. Example: name "A" gives the file name
            // EXTERNAL_TEMPLATE_NAME + "A" + JOBTEMPLATE_EX.
            if (App.ExternalControl)
            {
                SetTemplatePathApi.SetUIValue(ServiceLocator.File, uiFolder, importFolder);
                param.uiTemplatePath = uiFolder;
                param.uiTemplateFileName = EXTERNAL_TEMPLATE_NAME + name + EngineWrapper.JOBTEMPLATE_EX;
            }

            if (TemporaryJobTemplateExportWT != null)
            {
                TemporaryJobTemplateExportWT(param, (res, tempDict) =>
                {
                    if (res == ServiceResult.OK)
                    {
                        Initialize(tempDict, completed);
                        Logger.Info($"GetTemplateOptions succeeded: {_templateName}");
                        // The following lines blank the job-specific values (name, owner, page
                        // count, paper sizes, user, file name, times set to now), so the imported
                        // dictionary keeps template settings rather than values of a particular
                        // job.
                        tempDict.Set<string>(EngineWrapper.JOB_NAME_PROP, "");
                        tempDict.Set<string>(EngineWrapper.JOB_OWNER_PROP, "");
                        tempDict.Set<int>(EngineWrapper.JOB_NUMOFPAGES_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_ORGPAPERSIZETYPE_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_ORGPAPERSIZEWIDTH_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_ORGPAPERSIZELENGTH_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_RIPPEDDATAPAPERSIZETYPE_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_RIPPEDDATAPAPERSIZEWIDTH_PROP, 0);
                        tempDict.Set<int>(EngineWrapper.JOB_RIPPEDDATAPAPERSIZELENGTH_PROP, 0);
                        tempDict.Set<bool>(EngineWrapper.JOB_CANPRINTREST_PROP, false);
                        // PS drivers get data type 0; every other driver type gets 1.
                        if(App.m_DriverType == ClassName.PS)
                          tempDict.Set<int>(EngineWrapper.JOB_DATATYPE_PROP, 0);
                        else
                          tempDict.Set<int>(EngineWrapper.JOB_DATATYPE_PROP, 1);
                        tempDict.Set<string>(EngineWrapper.JOB_USERNAME_PROP, "");
                        tempDict.Set<string>(EngineWrapper.JOB_ACCOUNT_PROP, "");
                        tempDict.Set<string>(EngineWrapper.JOB_FILENAME_PROP, "");
                        tempDict.Set<DateTime>(EngineWrapper.JOB_READERSTART_PROP, DateTime.Now);
                        tempDict.Set<DateTime>(EngineWrapper.JOB_OUTPUTEND_PROP, DateTime.Now);
                        tempDict.Set<long>(EngineWrapper.JOB_DATASIZE_PROP, 0);
                        tempDict.Set<string>(EngineWrapper.JOB_PSAPPNAME_PROP, "");
                        tempDict.Set<string>(EngineWrapper.JOB_LOGICALPRINTERNAME_PROP, "");
                        tempDict.Set<string>(EngineWrapper.JOB_APPLIEDTEMPLATENAME_PROP, "");
                        tempDict.Set<int>(EngineWrapper.JOB_PROTOCOLTYPE_PROP, 0);

                        // The cleaned export becomes the baseline that later edits are merged
                        // into.
                        _originalDict = tempDict;

                        // The modified dictionary is created if missing and then passed to
                        // SetPrintSettingData before the booklet check reads it.
                        if (_modifiedDict == null) _modifiedDict = new PropDict();
                        SetPrintSettingData(_modifiedDict);

                        //external-templateにbookletのテンプレートが入っているとき、本の左右とじ・上下とじを決める
                        if (_modifiedDict.Contains(EngineWrapper.LAYOUT_BASEFILE))
                        {
                            // LEFT sets bookbind "1" and orientation "0"; RIGHT sets bookbind "1"
                            // and orientation "1"; 4UP sets bookbind "4" and orientation "0". All
                            // three set bind template "0", duplex 0 and even-page rotation off.
                            switch (_modifiedDict.Get<string>(EngineWrapper.LAYOUT_BASEFILE))
                            {
                                case EngineWrapper.BOOKLET_TEMPLATE_LEFT:
                                    _modifiedDict.Set<string>(EngineWrapper.BOOKBIND, "1");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_ORIENTATION,"0");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_TEMPLATE, "0");
                                    _modifiedDict.Set<int>(EngineWrapper.DUPLEX, 0);
                                    _modifiedDict.Set<bool>(EngineWrapper.EVENROTATE, false);
                                    break;
                                case EngineWrapper.BOOKLET_TEMPLATE_RIGHT:
                                    _modifiedDict.Set<string>(EngineWrapper.BOOKBIND, "1");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_ORIENTATION, "1");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_TEMPLATE, "0");
                                    _modifiedDict.Set<int>(EngineWrapper.DUPLEX, 0);
                                    _modifiedDict.Set<bool>(EngineWrapper.EVENROTATE, false);
                                    break;
                                case EngineWrapper.BOOKLET_TEMPLATE_4UP:
                                    _modifiedDict.Set<string>(EngineWrapper.BOOKBIND, "4");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_ORIENTATION, "0");
                                    _modifiedDict.Set<string>(EngineWrapper.BIND_TEMPLATE, "0");
                                    _modifiedDict.Set<int>(EngineWrapper.DUPLEX, 0);
                                    _modifiedDict.Set<bool>(EngineWrapper.EVENROTATE, false);
                                    break;
                                default:
                                    //デフォルトは何もしない
                                    break;
                            }
                        }

                        _originalDict.Merge(_modifiedDict); // Merge to avoid unset values in later
                        // Starts edits afresh, since their values now live in _originalDict.
                        _modifiedDict = new PropDict();

                        // Stays empty unless running standalone, in which case it carries the
                        // engine's lookup tables.
                        PropDict tableDict = new PropDict();

                        // Six name-to-code tables (tray, size, insert tray, first page, cover and
                        // output tray) are filled by ref from Table and stored under their
                        // property keys.
                        if (ServiceLocator.Standalone)
                        {
                            // Access the class Table of the current application to get the dictionary associated with the selected engine
                            Dictionary<string, uint> trayKeyValPair = new Dictionary<string, uint>();
                            Table.GetTrayKeyValDict(ref trayKeyValPair);
                            tableDict.Set(EngineWrapper.PAPERTRAY, trayKeyValPair);

                            Dictionary<string, uint> sizeKeyValPair = new Dictionary<string, uint>();
                            Table.GetSizeKeyValDict(ref sizeKeyValPair);
                            tableDict.Set(EngineWrapper.PAPERSIZE, sizeKeyValPair);

                            Dictionary<string, uint> insertKeyValPair = new Dictionary<string, uint>();
                            Table.GetInsertKeyValDict(ref insertKeyValPair);
                            tableDict.Set(EngineWrapper.INSERTPAPERTRAY, insertKeyValPair);

                            Dictionary<string, uint> firstPageKeyValPair = new Dictionary<string, uint>();
                            Table.GetFirstKeyValDict(ref firstPageKeyValPair);
                            tableDict.Set(EngineWrapper.FIRST_PAPERTRAY, firstPageKeyValPair);

                            Dictionary<string, uint> coverPageKeyValPair = new Dictionary<string, uint>();
                            Table.GetCoverKeyValDict(ref coverPageKeyValPair);
                            tableDict.Set(EngineWrapper.COVER_PAPERTRAY, coverPageKeyValPair);

                            Dictionary<string, uint> outputTrayKeyValPair = new Dictionary<string, uint>();
                            Table.GetOutputKeyValDict(ref outputTrayKeyValPair);
                            tableDict.Set(EngineWrapper.OUTPUT_TRAY_LIST, outputTrayKeyValPair);
                        }

                        // completed is passed on, so on this path InitializeJobProperty is the one
                        // that reports the result.
                        InitializeJobProperty(completed, tableDict);
                    }
                    else
                    {
                        Logger.Error($"GetTemplateOptions failed: {_templateName}");
                        // completed(false) runs only when the error message's callback fires.
                        AsyncMessage.ShowErrorMessage((o, e) => completed(false), MESSAGE_ID.EXTERNAL_GET_OPTION_FAIL, _templateName);
                    }
                });
            }
        }

        /// <summary>
        /// Entry point for downloading favourites. It checks the client ID with the server, resets
        /// the error state, loads the favourite list and starts the download chain with the first
        /// name in the list.
        /// </summary>
        public static void DownloadFavorite(string clientID)
        {
            // The check is asynchronous; all of the setup below runs inside its callback.
            ServiceLocator.General.CheckClientNumber(clientID, (result) =>
            {
                if(result == ResourceResult.OK)
                {
                    // New lists replace the old ones, so each run reports only its own failures.
                    errorList = new List<string>();
                    errorCount = 0;
                    SettingsDBCtrl settingsDBCtrl = new SettingsDBCtrl();
                    downloadNameList = settingsDBCtrl.LoadFavoriteList();
                    m_FavoriteDownloadCount = downloadNameList.Count;                 
                    if (downloadNameList.Count > 0)
                    {
                        // The first file downloaded is the first entry, the one each step removes
                        // and SetFileName hands on.
                        string templateName = downloadNameList[0];
                        // Files go to App.externalDirPath with the jtx extension loaded from
                        // settings.
                        string savepath  = App.externalDirPath;
                        bool isDownLoadProfile = true;
                        FileExtension fileExtension =  settingsDBCtrl.LoadDownloadFileExtension();
                        // The first name is not removed here; the step that downloads it removes
                        // it after its own client check.
                        DownloadFavoriteFiles(templateName, fileExtension.jtx, savepath, isDownLoadProfile);
                    }
                    else
                    {
                        NativeLogger.GetInstance().LogWrite("{0} Download favorite data none.\n", System.Reflection.MethodBase.GetCurrentMethod().Name);
                        AsyncMessage.ShowErrorMessage((o, args) => args.Close(), MESSAGE_ID.EXTERNAL_NO_EXISTENCE);
                        // Both failure branches clear m_DownloadStatus, since no chain is started.
                        m_DownloadStatus = false;
                    }
                }
                else
                {
                    NativeLogger.GetInstance().LogWrite("{0} This Client ID is not existence in Server.\n" +
                        " Client ID = [" + clientID + "]\n", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    AsyncMessage.ShowErrorMessage((o, args) => args.Close(), MESSAGE_ID.EXTERNAL_CLIENT_ID_IS_NOT_EXIST);
                    m_DownloadStatus = false;
                }
            });
        }

        /// <summary>
        /// One step of the chain: it downloads the file that DownloadFavoriteFiles exported. Every
        /// outcome, whether success, failure or exception, calls DownloadFavoriteFiles again with
        /// the next name, so the run continues until downloadNameList is empty and ends there.
        /// If the client check fails, the chain stops and no further files are tried.
        /// </summary>
        public static void DownloadOneFavoriteFile(string fileName, string fileType, string savepath, bool isDownLoadProfile)
        {
            // Both values are built only after the client check succeeds.
            string _uiTemp = "";
            string tempPath = "";
            SettingsDBCtrl settingsDBCtrl = new SettingsDBCtrl();

            // With an empty list the method does nothing and calls nothing further, which is where
            // the chain ends.
            if (downloadNameList.Count > 0)
            {
                // The client ID is read from settings and checked again for every file, not just
                // once per run.
                string clientID = settingsDBCtrl.LoadClientID();
                ServiceLocator.General.CheckClientNumber(clientID, (result) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Each step removes index 0, the name that SetFileName handed on.
                        downloadNameList.RemoveAt(0);

                        // CreateDirectory also creates any missing parent folders.
                        if (!Directory.Exists(savepath))
                        {
                            Directory.CreateDirectory(savepath);
                        }

                        _uiTemp = "/UI";
                        // Example: client ID "C01" and name "A" give the server path
                        // "/UI/C01/JobTemplate/A" and the local path savepath + "/A" + fileType.
                        // The server path has no extension; fileType is added only locally.
                        tempPath = _uiTemp + "/" + clientID + "/JobTemplate/";

                        string uriFilePath = tempPath + fileName;
                        string saveFilePath = savepath + "/" + fileName + fileType;

                        Logger.Debug($"Start download. ");
                        // The progress callback does nothing; only the completion callback acts.
                        ServiceLocator.File.Download(uriFilePath,
                            (progress, curr, total) =>
                            {

                            }, (res, inStream) =>
                            {
                                try
                                {
                                    // A null stream counts as a failed download.
                                    if (res == ServiceResult.OK && inStream != null)
                                    {
                                        // FileMode.Create overwrites any file of the same name
                                        // already in the save folder.
                                        using (FileStream outStream = new FileStream(saveFilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                                        {
                                            int lengthRead;
                                            int bufferLength = 1024;
                                            byte[] buffer = new byte[bufferLength];
                                            // Copies in blocks of up to 1024 bytes until Read
                                            // returns 0 at the end of the stream.
                                            while ((lengthRead = inStream.Read(buffer, 0, bufferLength)) > 0)
                                            {
                                                for (int cnt = 0; cnt < lengthRead; cnt++)
                                                {
                                                    outStream.WriteByte(buffer[cnt]);
                                                }
                                            }

                                            outStream.Close();
                                        }

                                        // The next step starts only inside the removal callback,
                                        // whatever ret is, so the server copy is deleted before
                                        // the following download begins.
                                        ServiceLocator.General.RemoveFileForce(uriFilePath, ret =>
                                        {
                                            DownloadFavoriteFiles(SetFileName(), fileType, savepath, isDownLoadProfile);
                                        });

                                        Logger.Debug($"Download end. ");
                                    }
                                    else
                                    {
                                        Logger.Error($"Download is fail. ");
                                        // A failed download is recorded and the chain moves on, so
                                        // one bad file does not stop the rest.
                                        errorList.Add(fileName);
                                        errorCount += 1;
                                        DownloadFavoriteFiles(SetFileName(), fileType, savepath, isDownLoadProfile);
                                    }
                                }
                                catch (UnauthorizedAccessException)
                                {

                                    // Raised by the FileStream constructor when the save path
                                    // cannot be written.
                                    Logger.Error("DownLoad: Cannot create the following file.Access was denied.");
                                    errorList.Add(fileName);
                                    errorCount += 1;
                                    DownloadFavoriteFiles(SetFileName(), fileType, savepath, isDownLoadProfile);
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.StackTrace);
                                    errorList.Add(fileName);
                                    errorCount += 1;
                                    DownloadFavoriteFiles(SetFileName(), fileType, savepath, isDownLoadProfile);
                                }
                                finally
                                {
                                    // Closes the server stream on every outcome; the using block
                                    // above closes only the local file.
                                    if (inStream != null)
                                    {
                                        inStream.Close();
                                    }
                                }
                            });
                    }
                    else
                    {
                        // Here the name stays in downloadNameList and errorList is left as it is.
                        Logger.Error($"SetTemplateForFavorite is fail");
                    }
                });
            }
        }
    }
}
