/*
 * Sets up booklet imposition for a print job from the chosen paper, and downloads job templates
 * from the server one name at a time. SetBookletProperties writes fixed booklet defaults into
 * _modifiedDict. It then works out sheet size, finished size and rotation from the selected,
 * original or changed paper, and reports through its completed callback. The template downloads
 * fill the static queue downloadNameList. DownloadFavoriteFiles exports the name at the head of
 * that queue to a server temp folder and hands it to DownloadOneFavoriteFile. When the queue is
 * empty, it removes the temp folder, reports any collected errors, and shows a final message or
 * shuts the application down.
 */
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.Framework.Controls;
using CALTAVIA.PPSP.Framework.Models;
using CALTAVIA.PPSP.Framework.Models.Entities;
using CALTAVIA.PPSP.Framework.Printer;
using CALTAVIA.PPSP.Framework.Printer.Models;
using CALTAVIA.PPSP.Framework.Queue.Models;
using CALTAVIA.PPSP.Framework.SmartControl.Controls;
using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.Foundation.Localizability;
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.Portability;
using CALTAVIA.PPSP.Services;
using CALTAVIA.PPSP.Services.CommonInfoEnum;
using CALTAVIA.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CALTAVIA.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {
        protected override void SetBookletProperties(Action<bool> completed)
        {
            // The current fascicle values are kept here and written back after the booklet
            // defaults below, which put Booklet and 16 into _modifiedDict.
            COMM_FASICLE_MODE fasicleMode = this.FascicleMode;
            int numberOfFascicle = this.NumberOfFascicle;
            // The callback does nothing with the result, so nothing later in this method depends
            // on these defaults.
            ServiceLocator.Job.GetImpositionDefaultJobProps(delegate (ServiceResult result, PropDict dict)
            {
            });
            this.BookBind = "1";
            this.BindOrientation = this.BindingUI;
            this.BindTemplate = "0";
            this.Duplex = 0;
            this.EvenRotate = false;
            m_Logger.LogWrite(String.Format("{0} BindingUI={1}", MethodBase.GetCurrentMethod().Name, this.BindingUI));
            // A BindingUI of "0" picks the left-binding layout file; any other value, including an
            // empty one, picks the right-binding file.
            if (this.BindingUI == "0")
            {
                this._modifiedDict.Set<String>("LayoutBaseFile", "SaddleStiching2x1(LeftBinding).json");
            }
            else
            {
                this._modifiedDict.Set<String>("LayoutBaseFile", "SaddleStiching2x1(RightBinding).json");
            }
            // These fixed dictionary defaults are written first; the size, direction and rotation
            // properties set later in this method come from the paper instead.
            this._modifiedDict.Set<COMM_FASICLE_MODE>("FascicleMode", COMM_FASICLE_MODE.Booklet);
            this._modifiedDict.Set<Int32>("NumberOfFascicle", 16);
            this._modifiedDict.Set<Boolean>("CreepSetting", false);
            this._modifiedDict.Set<Int32>("CreepTotalOffset", 0);
            this._modifiedDict.Set<Int32>("CreepInitialOffsetX", 0);
            this._modifiedDict.Set<Int32>("CreepInitialOffsetY", 0);
            this._modifiedDict.Set<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT);
            this._modifiedDict.Set<Int16>("FinishFixedForm", 3);
            this._modifiedDict.Set<String>("FinishedSizeName", "");
            this._modifiedDict.Set<Int32>("FinishedSizeHeight", 168377);
            this._modifiedDict.Set<Int32>("FinishedSizeWidth", 119055);
            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE);
            this._modifiedDict.Set<UInt16>("FixedForm", 1);
            this._modifiedDict.Set<String>("SheetSizeName", "");
            this._modifiedDict.Set<UInt32>("SheetSizeHeight", 238110);
            this._modifiedDict.Set<UInt32>("SheetSizeWidth", 168378);
            this._modifiedDict.Set<UInt16>("RotationAngle", 0);
            this._modifiedDict.Set<Int32>("LayoutRepeatX", 1);
            this._modifiedDict.Set<Int32>("LayoutRepeatY", 1);
            this._modifiedDict.Set<COMM_N_UP_LAYOUT>("NupLayout", COMM_N_UP_LAYOUT.Impositioning);
            this._modifiedDict.Set<Boolean>("ImpositionAutoDuplex", true);
            this.FascicleMode = fasicleMode;
            this.NumberOfFascicle = numberOfFascicle;
            this.BackMargin = this.MarginUI;
            this.FinishFixedForm = 20.ToString();
            this.FinishedSizeName = "";
            // Returning here reports failure but leaves the dictionary defaults and binding
            // properties above already applied.
            if (this.SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }
            // The sheet size is chosen in up to three stages: the original paper when none is
            // selected, the selected paper otherwise, and finally an override from the changed
            // custom size.
            UInt32 _SheetSizeWidth = 0;
            UInt32 _SheetSizeHeight = 0;
            // No specific size is selected, so the original paper type is used. A custom original
            // uses its own width and length directly; any other type is looked up among the
            // enabled sizes.
            if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NOT_SPECIFIED)
            {
                if (this.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                    _SheetSizeWidth = (UInt32)this.OrgPaperSizeWidth;
                    _SheetSizeHeight = (UInt32)this.OrgPaperSizeLength;
                }
                else
                {
                    Boolean paperSizeFound = false;
                    // The loop does not break, so if several enabled sizes share the value, the
                    // last match sets FixedForm and the dimensions.
                    foreach (PaperSizeItemModel PSIM in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if (((int)PSIM.PaperSizeValue) == this.OrgPaperSizeType)
                        {
                            this.FixedForm = ((int)PSIM.PaperSizeValue).ToString();
                            _SheetSizeWidth = PSIM.nPaperSizeWidth;
                            _SheetSizeHeight = PSIM.nPaperSizeHeight;
                            paperSizeFound = true;
                        }
                    }
                    // If the original type is not an enabled size, it is treated as custom and the
                    // original width and length are used.
                    if (paperSizeFound == false)
                    {
                        this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                        _SheetSizeWidth = (UInt32)this.OrgPaperSizeWidth;
                        _SheetSizeHeight = (UInt32)this.OrgPaperSizeLength;
                    }
                }
                this.SheetSizeName = "";
            }
            else
            {
                _SheetSizeWidth = this.SelectedPaperSizeItem.nPaperSizeWidth;
                _SheetSizeHeight = this.SelectedPaperSizeItem.nPaperSizeHeight;
                // For a custom selection, an item named with the generic custom label takes its
                // dimensions from the changed custom size and clears the name. A named custom size
                // keeps its own dimensions and passes its name on.
                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                    if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM))
                    {
                        this.SheetSizeName = "";
                        _SheetSizeWidth = (UInt32)this.ChgPrintPaperSizeWidth;
                        _SheetSizeHeight = (UInt32)this.ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        this.SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    this.FixedForm = ((int)(this.SelectedPaperSizeItem.PaperSizeValue)).ToString();
                    this.SheetSizeName = "";
                }
            }
            // This override runs when the changed size name is empty or equals the custom value as
            // text, and the changed type is custom. It replaces whatever size the branches above
            // chose, including a standard size.
            if ((this.ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString()) || (this.ChgPrintPaperSizeName == ""))
            {
                if (this.ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    _SheetSizeWidth = (UInt32)this.ChgPrintPaperSizeWidth;
                    _SheetSizeHeight = (UInt32)this.ChgPrintPaperSizeLength;
                }
            }
            this.SheetSizeHeight = _SheetSizeHeight;
            this.SheetSizeWidth = _SheetSizeWidth;
            this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
            this.FinishSheetDirection = COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT;
            // The finished page is half the sheet. The longer side is halved into the width, and
            // the shorter side becomes the height. For example, a sheet 1000 wide and 1400 high
            // gives a finished height of 1000 and a width of 700. Integer division drops a
            // remainder, so 1401 halves to 700.
            if (_SheetSizeHeight > _SheetSizeWidth)
            {
                this.FinishedSizeHeight = _SheetSizeWidth;
                this.FinishedSizeWidth = _SheetSizeHeight / 2;
                this.RotationAngle = COMM_ROTATE.Unknown_0;
            }
            else
            {
                this.FinishedSizeHeight = _SheetSizeHeight;
                this.FinishedSizeWidth = _SheetSizeWidth / 2;
            }
            // UInt32.Parse throws on an empty, non-numeric or negative string. Parsed values above
            // 1 end the method with completed(false).
            UInt32 FSD = UInt32.Parse(this.FinishSheetDirectionUI);
            if (FSD > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed(false);
                return;
            }
            // A landscape finish direction turns the page counter-clockwise; portrait leaves it
            // unrotated. This replaces any RotationAngle set in the size branch above.
            if (FSD == (int)COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_LANDSCAPE)
            {
                this.RotationAngle = COMM_ROTATE.TrunCounterClockWise;
            }
            else
            {
                this.RotationAngle = COMM_ROTATE.Unknown_0;
            }
            //Fitting
            this._modifiedDict.Set<Boolean>("Fitting", this.FittingUI);
            // Success is reported only after the paper and direction checks have both passed.
            completed(true);
        }

        /// <summary>
        /// DownLoadAllTemplates
        /// </summary>
        public static void DownLoadAllTemplates(Boolean isDownLoadProfile, String savepath, String fileType)
        {
            // The list is filled inside the GetTemplateList callback, and the download starts from
            // that callback as well.
            List<TemplateItemModel> templatesList = new List<TemplateItemModel>();

            // The shared queue, error list and error counter are reset only here, so each full run
            // starts clean.
            downloadNameList.Clear();
            errorList.Clear();
            errorCount = 0;

            // An ".sfk" extension selects stitching templates; any other extension selects
            // book-binding templates. DownloadFavoriteFiles repeats the same test.
            JobTemplateType jobsType = fileType.Equals(".sfk") ? JobTemplateType.Stitching : JobTemplateType.BookBinding;
            try
            {
                Logger.Info("DownLoadAllTemplates GetTemplateList start");
                ServiceLocator.Queue.GetTemplateList(jobsType, delegate (ServiceResult result, PropArray array)
                {
                    if (result == ServiceResult.Succeed)
                    {
                        if (array.item != null)
                        {
                            foreach (PropDict dict in array.item)
                            {
                                // Templates whose Name is already in nameList are left out of the
                                // download.
                                if (!nameList.Contains(dict.Get<String>("Name")))
                                {
                                    templatesList.Add(new TemplateItemModel(dict));
                                }
                            }
                            Logger.Info("DownLoadAllTemplates GetTemplateList completed.");
                        }
                        else
                        {
                            // An empty list means nothing is downloaded. In profile mode the
                            // processed count goes up, and ShowMessage may close the app;
                            // otherwise the app shuts down at once.
                            templatesList = null;
                            Logger.Info("DownLoadAllTemplates GetTemplateList is null.");
                            if (isDownLoadProfile)
                            {
                                ShowMessage(PropModel.ProcessedDownloadCountUp());
                            }
                            else { 
                                Application.Current.Shutdown();
                            }
                        }
                    }
                    else
                    {
                        // A failed request takes the error exit, and the null list skips the
                        // download block below.
                        templatesList = null;
                        Logger.Error(string.Format("DownLoadAllTemplates GetTemplateList failed. Error code is {0}", (Int32)result));
                        PropModel.ExitApplicationByError();
                    }

                    if (templatesList != null)
                    {
                        Logger.Info("DownLoadAllTemplates Download start.");

                        foreach (TemplateItemModel model in templatesList)
                        {
                            downloadNameList.Add(model.Name);
                        }
                        // SetFileName returns the head of the queue, or "" when no templates were
                        // added. In the empty case, DownloadFavoriteFiles goes straight to its
                        // completion branch.
                        DownloadFavoriteFiles(SetFileName(), fileType, savepath, isDownLoadProfile);
                        Logger.Info("DownLoadAllTemplates Download end.");
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                ExitApplicationByError();
            }
        }

        /// <summary>
        /// DownLoadSingleTemplate
        /// </summary>
        public static void DownLoadSingleTemplate(String savepath, String fileType, String fileName)
        {
            try
            {
                Logger.Info("DownLoadSingleTemplate start. ");

                // The name is added to whatever is already queued. The lists and errorCount are
                // not reset here, unlike DownLoadAllTemplates.
                downloadNameList.Add(fileName);
                DownloadFavoriteFiles(SetFileName(), fileType, savepath, false);
                Logger.Info("DownLoadSingleTemplate end.");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                ExitApplicationByError();
            }
        }

        /// <summary>
        /// Download favorite files.
        /// </summary>
        private static void DownloadFavoriteFiles(string fileName, string fileType, String savepath, Boolean isDownLoadProfile)
        {
            // When no server temp directory is configured, a fixed fallback is used. The client ID
            // makes the folder distinct per client.
            String _uiTemp = SystemConfiguration.Current.UiTempDirOnServer != null ? SystemConfiguration.Current.UiTempDirOnServer : "/tmp0/UI";
            String tempPath = _uiTemp + "/" + SystemConfiguration.Current.ClientUniqueID + "/JobTemplate/";

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            // DownLoad end.
            if (downloadNameList.Count <= 0)
            {
                // An empty queue ends the run. The branch taken depends on whether any errors were
                // counted along the way.
                if (errorCount > 0)
                {
                    if (!tempPath.Equals(string.Empty))
                    {
                        // The folder removed is the client's folder under /UI, not the full
                        // JobTemplate path built above. The removal result is ignored.
                        tempPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID;
                        ServiceLocator.File.RemoveTempFolder(tempPath, delegate (ServiceResult removeResult)
                        {
                            return;
                        });
                    }
                    ProcessedDownloadCountDown();
                    // diff counts the errors beyond the display limit. If errorCount is three more
                    // than MAX_DISPLAY_FILE_ITEM_COUNT, diff is 3 and the "more" message key is
                    // chosen. At or below the limit, the plain key is used.
                    int diff = errorCount - MAX_DISPLAY_FILE_ITEM_COUNT;
                    string msg = diff > 0 ? "printerDriverApplication_download_error_more" : "printerDriverApplication_download_error";

                    // Only the first MAX_DISPLAY_FILE_ITEM_COUNT names are listed. After the
                    // dialog, the app shuts down only when it runs out of browser.
                    AsyncMessage.ShowErrorMessage(delegate (Object s, AsyncMessageNotifyEventArgs e)
                    {
                        if (Application.Current.IsRunningOutOfBrowser)
                        {
                            Application.Current.Shutdown();
                        }
                    }, msg, GetFileNameList(errorList), diff);
                }
                else
                {
                    if (!tempPath.Equals(string.Empty))
                    {
                        tempPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID;
                        ServiceLocator.File.RemoveTempFolder(tempPath, delegate (ServiceResult removeResult)
                        {
                            return;
                        });
                    }

                    // A single or full template download ends with a success message and then a
                    // shutdown. A profile download instead counts up and lets ShowMessage decide.
                    if (!isDownLoadProfile)
                    {
                        AsyncMessage.ShowInformationMessageTopMost(delegate (Object sender, AsyncMessageNotifyEventArgs e)
                        {
                            Application.Current.Shutdown();
                        }, "printerDriverApplication_fileDownload_msg");
                    }
                    else
                    {
                        ShowMessage(PropModel.ProcessedDownloadCountUp());
                    }
                }
                return;
            }

            PropDict dictTemplateToSend = new PropDict();
            // Only the head of the queue is exported per call. Overwrite replaces any file of the
            // same name in the temp folder. The download step then fetches it from there.
            dictTemplateToSend.Add<string>("TemplateName", PropModel.downloadNameList[0]);
            dictTemplateToSend.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            dictTemplateToSend.Add<string>("FullPath", tempPath);
            dictTemplateToSend.Add<bool>("Overwrite", true);
            dictTemplateToSend.Add<bool>("IsServer", false);
            // The export result is not checked. DownloadOneFavoriteFile runs in every case with
            // the name the caller took from the queue head.
            JobTemplateType jobsType = fileType.Equals(".sfk") ? JobTemplateType.Stitching : JobTemplateType.BookBinding;
            ServiceLocator.Queue.ExportTemplate(dictTemplateToSend, jobsType, delegate (ResourceResult result)
            {
                DownloadOneFavoriteFile(fileName, fileType, savepath, isDownLoadProfile);
            });
        }

        /// <summary>
        /// SetFileName
        /// </summary>
        private static String SetFileName()
        {
            // The head of the queue is the next template to handle. An empty queue gives "", which
            // callers pass on unchanged.
            if (PropModel.downloadNameList.Count > 0)
            {
                return PropModel.downloadNameList[0];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Joins at most MAX_DISPLAY_FILE_ITEM_COUNT names with newlines, with no trailing newline.
        /// For example, ["a","b"] gives "a\nb", and an empty list gives "".
        /// </summary>
        private static string GetFileNameList(List<String> errorList)
        {
            string ret = "";
            for(int i=0; i < MAX_DISPLAY_FILE_ITEM_COUNT && i < errorList.Count; i++)
            {
                if(ret != "")
                {
                    ret += "\n";
                }
                ret += errorList[i];
            }
            return ret;
        }

        /// <summary>
        /// ShowMessage
        /// </summary>
        public static void ShowMessage(int count)
        {
            // Only a count of exactly 2 shows the update message and then shuts down; any other
            // count does nothing.
            if (count == 2)
            {
                AsyncMessage.ShowInformationMessageTopMost(delegate (Object sender, AsyncMessageNotifyEventArgs e)
                {
                    CALTAVIA.PPSP.Portability.Application.Current.Shutdown();
                }, "printerDriverApplication_fileUpdate_msg");
            }
        }

        /// <summary>
        /// ExitApplicationByError
        /// </summary>
        private static void ExitApplicationByError()
        {
            // Reterr acts as a guard. The first error sets it to 54 and shows the dialog, and
            // later calls do nothing while it stays non-zero.
            if (App.Reterr == 0)
            {
                App.Reterr = 54;
                AsyncMessage.ShowErrorMessageTopMost(delegate (Object sender, AsyncMessageNotifyEventArgs e)
                {
                    Logger.Error("ExitApplicationByError Server Get Info NetworkError");
                    if (Application.Current.IsRunningOutOfBrowser && Application.Current != null)
                    {
                        Application.Current.Shutdown();
                    }
                }, "serviceCall_error");

            }
        }
    }
}
