/*
 * Loads a named print-job template from the queue service, resets its per-job fields, and fills
 * the option lists for trays, paper sizes and output destinations before the job property screen
 * shows them. Load fetches the template and Initialize takes one the caller supplies; both
 * normalise it and then run InitializeJobProperty. That method chains paper sizes, combo lists and
 * the service-to-property conversion, then trims automatic tray entries and loads special pages.
 * Apply validates edits and pushes them back. SetNupProperties works out the imposition layout and
 * sheet sizes for N-up output, and a static counter tracks downloads across all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.Foundation.Localizability;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.Framework.Printer;
using CALTAVIA.PPSP.Framework.Printer.Models;
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;
using CALTAVIA.PPSP.Services.CommonInfoEnum;

namespace CALTAVIA.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {

        #region プライベート変数

        // ログ出力クラスのインスタンス生成
        private CLogger m_Logger = null;

        /// <summary>
        /// Assigned only through SetPropFactory, so it stays null until that method is called.
        /// </summary>
        private PropFactory _factory;

        /// <summary>
        /// The constructor always overwrites this initial value with its argument, even when that
        /// argument is null.
        /// </summary>
        private string _templateName = "default";

        /// <summary>
        /// A static field, so one count is shared by every PropModel in the process. It is changed
        /// only through the two Interlocked helpers below.
        /// </summary>
        private static int m_ProcessedDownloadCount;

        /// <summary>
        /// Plain read of the shared counter. A value read here may already be stale if another
        /// thread changes the count right after.
        /// </summary>
        public static int ProcessedDownloadCount
        {
            get
            {
                return m_ProcessedDownloadCount;
            }
        }

        /// <summary>
        /// Atomically adds one and returns the new count. For example, from 0 two concurrent calls
        /// return 1 and 2, in either order.
        /// </summary>
        public static int ProcessedDownloadCountUp()
        {
            return Interlocked.Increment(ref m_ProcessedDownloadCount);
        }

        /// <summary>
        /// Atomically subtracts one and returns the new count. Nothing here stops it going below
        /// zero if calls are unbalanced.
        /// </summary>
        public static int ProcessedDownloadCountDown()
        {
            return Interlocked.Decrement(ref m_ProcessedDownloadCount);
        }

        #endregion 

        #region コンストラクタ

        /// <summary>
        /// Stores the template name that Load later sends to the queue service. It also marks the
        /// options as belonging to a print queue item.
        /// </summary>
        public PropModel(string templateName)
        {
            this.m_Logger = CLogger.GetInstance();

            _templateName = templateName;
            OptionKind = PrintOptionKind.PrintQueueItem;
        }
        /// <summary>
        /// Replaces any factory set before. The constructor does not call this.
        /// </summary>
        public void SetPropFactory(PropFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// ジョブ属性の設定データを更新する。
        /// </summary>
        /// <param name="completed">
        /// アクションデリゲート関数
        /// </param>
        public override void Apply(Action<bool> completed)
        {

            // With no pending edits there is nothing to validate or send, so the caller gets
            // success at once and the service is not called.
            if (this.Modified == false)
            {
                // 変更されていない場合は、処理正常で関数終了する。
                completed(true);
                return;
            }

            // 入力チェック呼出し処理 
            if (this.ValidateProperty() == false)
            {
                // Validation runs before any conversion, so a failed check reaches the caller as
                // false with nothing sent to the service.
                Logger.Error("ValidateProperty failed.");
                completed(false);
                return;
            }

            // サービスへの設定処理
            this.ConvertPropertyForServiceSetter(res =>
            {
                // サービスへの設定処理で失敗した場合は終了する。
                if (res == false)
                {
                    // The return stops the success call below, so completed runs once on each
                    // path.
                    completed(false);
                    return;
                }

                completed(true);
            });
        }

        /// <summary>
        /// ジョブ属性の設定データを取得し表示する。
        /// </summary>
        /// <param name="completed">
        /// アクションデリゲート関数
        /// </param>
        public override void Load(Action<bool> completed)
        {
            // Request parameters for the template fetch. Name carries the template passed to the
            // constructor, and the other entries are fixed values.
            PropDict info = new PropDict();
            info.Add<bool>("CallPath", false);
            info.Add<bool>("CallDefault", true);
            info.Add<String>("Name", _templateName);
            info.Add<String>("RscSet", "");
            info.Add<String>("VpType", "");
            // Asynchronous. Every step below runs inside the callback, so completed is reached
            // only through it.
            ServiceLocator.Queue.GetTemplateJobProps(info, (result, props) =>
            {
                // On failure an error message is shown, and completed(false) runs only from that
                // message's callback. The model's dictionaries are left as they were.
                if (result != ServiceResult.OK)
                {
                    Logger.Error("GetTemplateOptions failed: " + _templateName);
                    AsyncMessage.ShowErrorMessage((o, e) => completed(false), MESSAGE_ID.EXTERNAL_GET_OPTION_FAIL, _templateName);
                    return;
                }
                Logger.Info("GetTemplateOptions succeeded: " + _templateName);
                // A template carries no real job, so the job-specific entries (owner, page count,
                // source sizes, file and timing data) are blanked or zeroed. Only the template's
                // settings then reach the screen.
                props.Set<String>("Name", "");
                props.Set<String>("Owner", "");
                props.Set<int>("NumOfPages", 0);
                props.Set<int>("OrgPaperSizeType", 0);
                props.Set<int>("OrgPaperSizeWidth", 0);
                props.Set<int>("OrgPaperSizeLength", 0);
                props.Set<int>("RippedDataPaperSizeType", 0);
                props.Set<int>("RippedDataPaperSizeWidth", 0);
                props.Set<int>("RippedDataPaperSizeLength", 0);
                props.Set<bool>("CanPrintRest", false);
                // DataType depends on the driver type: 0 when the driver type string is exactly
                // "PS", otherwise 1.
                if (App.m_DriverType == "PS")
                {
                    props.Set<int>("DataType", 0);
                }
                else
                {
                    props.Set<int>("DataType", 1);
                }
                props.Set<String>("UserName", "");
                props.Set<String>("Account", "");
                props.Set<String>("FileName", "");
                props.Set<DateTime>("ReaderStartTime", DateTime.Now);
                props.Set<DateTime>("OutputEndTime", DateTime.Now);
                props.Set<Int64>("DataSize", 0);
                props.Set<String>("PsAppName", "");
                props.Set<String>("LogicalPrinterName", "");
                props.Set<String>("AppliedTemplateName", "");
                props.Set<int>("ProtocolType", 0);
                // The fetched template becomes the baseline that later edits are compared against.
                this._originalDict = props;

                // Reuses a pending-edit dictionary if one exists, so SetPrintSettingData writes
                // into it alongside any edits already there.
                if (this._modifiedDict == null)
                {
                    this._modifiedDict = new PropDict();
                }

                // Print-setting data is collected as edits first, then folded into the baseline by
                // the merge below.
                this.SetPrintSettingData(this._modifiedDict);

                // The order matters: merging before the reset keeps those values, while resetting
                // first would lose them. After the reset the baseline holds them and no edits are
                // pending.
                this._originalDict.Merge(this._modifiedDict);
                this._modifiedDict = new PropDict();

                //(2022.09.05)袖付きのポート③　代入先処理
                PropDict spooler = new PropDict();
                
                //(2022.09.05)袖付きのポート③　単体モードならxml情報を取得する
                if (ServiceLocator.Standalone && !IsLocalDataMode)
                {
                    //給紙トレイ
                    Dictionary<string, uint> paperTrayDict = new Dictionary<string, uint>();
                    // Only standalone, non-local-data runs build these lists from the table.
                    // Otherwise the dictionary stays empty and SpecifyComboListItems leaves the
                    // device collections unchanged.
                    Table.GetTrayKeyValDict(ref paperTrayDict);
                    spooler.Set<Dictionary<string, uint>>("PaperTray", paperTrayDict);
                    //用紙サイズトレイ
                    Dictionary<string, uint> paperSizeDict = new Dictionary<string, uint>();
                    Table.GetSizeKeyValDict(ref paperSizeDict);
                    spooler.Set<Dictionary<string, uint>>("PaperSize", paperSizeDict);
                    //挿入トレイ
                    Dictionary<string, uint> insertPaperTrayDict = new Dictionary<string, uint>();
                    Table.GetInsertKeyValDict(ref insertPaperTrayDict);
                    spooler.Set<Dictionary<string, uint>>("InsertPaperTray", insertPaperTrayDict);
                    //表紙トレイ
                    Dictionary<string, uint> firstPagePaperTrayDict = new Dictionary<string, uint>();
                    Table.GetFirstKeyValDict(ref firstPagePaperTrayDict);
                    spooler.Set<Dictionary<string, uint>>("FirstPagePaperTray", firstPagePaperTrayDict);
                    //仕上がり出力トレイ
                    Dictionary<string, uint> outputTrayDict = new Dictionary<string, uint>();
                    Table.GetOutputKeyValDict(ref outputTrayDict);
                    spooler.Set<Dictionary<string, uint>>("OutputTray", outputTrayDict);

                }

                // Hands the caller's completion on, so the caller hears back only after the whole
                // initialisation chain has run.
                this.InitializeJobProperty(completed, spooler);
            });
        }


        #endregion

        #region その他のメソッド

        /// <summary>
        /// Does the same normalisation as Load's success callback, but on a property set the caller
        /// supplies, without a service request. The caller's PropDict is changed in place and kept
        /// as the baseline, so the caller should not reuse it for anything else.
        /// </summary>
        public void Initialize( PropDict props, Action<bool> completed)
        {
            Logger.Info("GetTemplateOptions succeeded: " + _templateName);
            props.Set<String>("Name", "");
            props.Set<String>("Owner", "");
            props.Set<int>("NumOfPages", 0);
            props.Set<int>("OrgPaperSizeType", 0);
            props.Set<int>("OrgPaperSizeWidth", 0);
            props.Set<int>("OrgPaperSizeLength", 0);
            props.Set<int>("RippedDataPaperSizeType", 0);
            props.Set<int>("RippedDataPaperSizeWidth", 0);
            props.Set<int>("RippedDataPaperSizeLength", 0);
            props.Set<bool>("CanPrintRest", false);
            if (App.m_DriverType == "PS")
            {
                props.Set<int>("DataType", 0);
            }
            else
            {
                props.Set<int>("DataType", 1);
            }
            props.Set<String>("UserName", "");
            props.Set<String>("Account", "");
            props.Set<String>("FileName", "");
            props.Set<DateTime>("ReaderStartTime", DateTime.Now);
            props.Set<DateTime>("OutputEndTime", DateTime.Now);
            props.Set<Int64>("DataSize", 0);
            props.Set<String>("PsAppName", "");
            props.Set<String>("LogicalPrinterName", "");
            props.Set<String>("AppliedTemplateName", "");
            props.Set<int>("ProtocolType", 0);
            // From here the steps follow Load exactly: baseline, print-setting merge, edit reset,
            // and optional tray and size lists.
            this._originalDict = props;

            if (this._modifiedDict == null)
            {
                this._modifiedDict = new PropDict();
            }
            // Must run after the null check above, because it writes into _modifiedDict.
            this.SetPrintSettingData(this._modifiedDict);

            this._originalDict.Merge(this._modifiedDict);
            this._modifiedDict = new PropDict();

            //(2022.09.05)袖付きのポート③　代入先処理
            PropDict spooler = new PropDict();
            //(2022.09.05)袖付きのポート③　単体モードならxml情報を取得する
            if (ServiceLocator.Standalone && !IsLocalDataMode)
            {
                //給紙トレイ
                Dictionary<string, uint> paperTrayDict = new Dictionary<string, uint>();
                Table.GetTrayKeyValDict(ref paperTrayDict);
                spooler.Set<Dictionary<string, uint>>("PaperTray", paperTrayDict);
                //用紙サイズトレイ
                Dictionary<string, uint> paperSizeDict = new Dictionary<string, uint>();
                Table.GetSizeKeyValDict(ref paperSizeDict);
                spooler.Set<Dictionary<string, uint>>("PaperSize", paperSizeDict);
                //挿入トレイ
                Dictionary<string, uint> insertPaperTrayDict = new Dictionary<string, uint>();
                Table.GetInsertKeyValDict(ref insertPaperTrayDict);
                spooler.Set<Dictionary<string, uint>>("InsertPaperTray", insertPaperTrayDict);
                //表紙トレイ
                Dictionary<string, uint> firstPagePaperTrayDict = new Dictionary<string, uint>();
                Table.GetFirstKeyValDict(ref firstPagePaperTrayDict);
                spooler.Set<Dictionary<string, uint>>("FirstPagePaperTray", firstPagePaperTrayDict);
                //仕上がり出力トレイ
                Dictionary<string, uint> outputTrayDict = new Dictionary<string, uint>();
                Table.GetOutputKeyValDict(ref outputTrayDict);
                spooler.Set<Dictionary<string, uint>>("OutputTray", outputTrayDict);

            }

            // No failure path exists in this method itself; the outcome comes from
            // InitializeJobProperty.
            this.InitializeJobProperty(completed, spooler);
        }


        /// <summary>
        /// ジョブ追加・編集の入力エレメントデータを作成する。
        /// </summary>
        /// <param name="completed">
        /// アクションデリゲート関数
        /// </param>
        /// <param name="itemsSourceDict">
        /// 入力エレメントデータのコンボボックスのアイテムソース
        /// </param>
        public void InitializeJobProperty(Action<bool> completed, PropDict itemsSourceDict = null)
        {
            // ログ出力
            this.m_Logger.LogWrite("{0}",MethodBase.GetCurrentMethod().Name);
            // Nested callbacks force the order: paper sizes, then combo lists, then the
            // service-to-property conversion, then tray trimming and special pages. Each step's
            // bool result is passed along without being inspected, and the chain ends in
            // completed(true).
            this.InitializePaperSizeCollection(res2 =>
            {
                this.SpecifyComboListItems(itemsSourceDict, res3 =>
                {

                    // サービスからプロパティへの設定処理
                    this.ConvertPropertyFromServiceGetter(res4 =>
                    {

                        // 自動トレイがあれば
                        if (DeviceInfo.Items[0].AutoTrays.Count != 0)
                        {
                            // 自動トレイコレクション取得
                            var autoTryCollection = DeviceInfo.Items[0].AutoTrays;

                            // 自動トレイ一致確認
                            var tray = autoTryCollection.FirstOrDefault(x => x.SourceType == PaperSourceEnum.PAPERSOURCE_AUTO);

                            // 一致していたら
                            if (tray != null)
                            {
                                // 等しいの項目を削除
                                autoTryCollection.Remove(tray);
                            }
                        }

                        // Each block below touches only DeviceInfo.Items[0], so at least one
                        // device item must exist. FirstOrDefault finds only the first
                        // PAPERSOURCE_AUTO entry, so a second automatic entry in the same
                        // collection would stay.
                        if (DeviceInfo.Items[0].FirstPageTray.Count != 0)
                        {
                            // 自動トレイコレクション取得
                            var firstPageTryCollection = DeviceInfo.Items[0].FirstPageTray;

                            // 自動トレイ一致確認
                            var tray = firstPageTryCollection.FirstOrDefault(x => x.SourceType == PaperSourceEnum.PAPERSOURCE_AUTO);

                            // 一致していたら
                            if (tray != null)
                            {
                                // 等しいの項目を削除
                                firstPageTryCollection.Remove(tray);
                            }
                        }
                        // Same removal for insert trays. An empty collection is skipped without a
                        // search.
                        if (DeviceInfo.Items[0].InsertTrays.Count != 0)
                        {
                            //trayがない場合はセットしない
                            var insertTryCollection = DeviceInfo.Items[0].InsertTrays;
                            var tray = insertTryCollection.FirstOrDefault(x => x.SourceType == PaperSourceEnum.PAPERSOURCE_AUTO);
                            //一致したら削除
                            if (tray != null)
                            {
                                insertTryCollection.Remove(tray);
                            }
                        }
                        // Same removal for the cover-page job tray collection.
                        if (DeviceInfo.Items[0].CoverPageJobTray.Count != 0)
                        {
                            //trayがない場合はセットしない
                            var cpjTryCollection = DeviceInfo.Items[0].CoverPageJobTray;
                            var tray = cpjTryCollection.FirstOrDefault(x => x.SourceType == PaperSourceEnum.PAPERSOURCE_AUTO);
                            //一致したら削除
                            if (tray != null)
                            {
                                cpjTryCollection.Remove(tray);
                            }
                        }

                        
                        //特殊ページあるなら
                        string sPages = Common.DataManager.GetSPages();
                        m_Logger.LogWrite("{0} sPages={1}", MethodBase.GetCurrentMethod().Name, sPages);
                        // Turns the two-character escape sequences backslash-r, backslash-n and
                        // backslash-zero into real CR, LF and NUL characters before parsing. For
                        // example, the text 1\r\n2 with literal backslashes becomes 1, CR, LF, 2.
                        // If GetSPages returned null, this line would throw.
                        string newSPages = sPages.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\0", "\0");
                        m_Logger.LogWrite("{0} newSPages={1}", MethodBase.GetCurrentMethod().Name, newSPages);
                        // Any non-empty text, even a single control character, counts as
                        // special-page data.
                        if (!newSPages.Equals(String.Empty))
                        {
                            this.InsertsAndExceptions = true;
                            m_Logger.LogWrite("特殊ページ情報={0}", newSPages);
                            // The parsed special-page properties become the item list, and the
                            // InsertsAndExceptions flag is set on.
                            this.CreateSpecialPageItems(XYZSpPagesApi.GetSpPagesProps(newSPages));
                        }
                        else
                        {
                            // An empty PropArray still goes to CreateSpecialPageItems, so items
                            // from an earlier template are replaced by an empty list.
                            this.InsertsAndExceptions = false;
                            m_Logger.LogWrite("特殊ページ情報={0}", newSPages);
                            this.CreateSpecialPageItems(new PropArray());
                        }

                        // 本メソッドの戻り値
                        completed(true);
                    });
                });
            });
        }

        /// <summary>
        /// 入力エレメントデータのコンボボックスのアイテムソースのアイテムリストを作成する。
        /// </summary>
        /// <param name="dict">データ辞書</param>
        /// <param name="completed">
        /// アクションデリゲート関数
        /// </param>
        private void SpecifyComboListItems(PropDict dict, Action<bool> completed)
        {
            // A null or empty dictionary ends the method at once with true. This happens whenever
            // Load or Initialize built no lists, and the device collections are left as they are.
            if (dict == null || dict.Length == 0)
            {
                completed(true);
                return;
            }
            // BeginInvoke only queues the delegate, so the catch covers the scheduling alone. An
            // exception inside the delegate surfaces later on the dispatcher, not here, and
            // completed would then not be called.
            try
            {
                // Runs on the dispatcher of the current thread, so completed comes back
                // asynchronously on that thread. On a thread without a running message loop, the
                // queued work would not execute.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    // Each key present clears its collection before refilling it, so the new list
                    // replaces the old one. A missing key leaves its collection untouched.
                    if (dict.Contains("PaperTray"))
                    {
                        // コレクションを作成
                        var autoTrayCollection = DeviceInfo.Items[0].AutoTrays;
                        // 初期化処理
                        autoTrayCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("PaperTray"))
                        {
                            autoTrayCollection.Add(new CustomizedPaperSouceItemModel(item.Key, item.Value));
                        }
                    }

                    // Paper sizes are wrapped as PaperSizeName and PaperSizeValue entries, one
                    // PaperSizeItemModel per dictionary pair, in the dictionary's enumeration
                    // order.
                    if (dict.Contains("PaperSize"))
                    {
                        // コレクションを作成
                        var paperSizeCollection = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom;
                        // 初期化処理
                        paperSizeCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("PaperSize"))
                        {
                            PropDict org = new PropDict();
                            org.Add<string>("PaperSizeName", item.Key);
                            org.Add<uint>("PaperSizeValue", item.Value);
                            paperSizeCollection.Add(new PaperSizeItemModel(org));
                        }
                    }

                    if (dict.Contains("InsertPaperTray"))
                    {
                        // コレクションを作成
                        var insetTrayCollection = DeviceInfo.Items[0].InsertTrays;
                        // 初期化処理
                        insetTrayCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("InsertPaperTray"))
                        {
                            insetTrayCollection.Add(new CustomizedPaperSouceItemModel(item.Key, item.Value));
                        }
                    }

                    if (dict.Contains("FirstPagePaperTray"))
                    {
                        // コレクションを作成
                        var firstPageTrayCollection = DeviceInfo.Items[0].FirstPageTray;
                        // 初期化処理
                        firstPageTrayCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("FirstPagePaperTray"))
                        {
                            firstPageTrayCollection.Add(new CustomizedPaperSouceItemModel(item.Key, item.Value));
                        }
                    }

                    // Filled only when the incoming dictionary carries this exact key. The local
                    // name is reused from the block above, but this block targets the cover-page
                    // job tray collection.
                    if (dict.Contains("CoverPagePaperTray"))
                    {
                        // コレクションを作成
                        var firstPageTrayCollection = DeviceInfo.Items[0].CoverPageJobTray;
                        // 初期化処理
                        firstPageTrayCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("CoverPagePaperTray"))
                        {
                            firstPageTrayCollection.Add(new CustomizedPaperSouceItemModel(item.Key, item.Value));
                        }
                    }

                    // Output destinations are built from the dictionary values alone, and the
                    // string keys are not used.
                    if (dict.Contains("OutputTray"))
                    {
                        // コレクションを作成
                        var firstPageTrayCollection = DeviceInfo.Items[0].PaperDestinations;
                        // 初期化処理
                        firstPageTrayCollection.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("OutputTray"))
                        {
                            // Each value is cast to COMM_OUTPUTTYPE unchecked, and every
                            // destination gets the same stocker-available status.
                            firstPageTrayCollection.Add(new PaperDestinationItemModel((COMM_OUTPUTTYPE)item.Value, CALTAVIA.PPSP.Services.UPRTStructuresEnum.UPD_DSTSTS.UPD_STOCKERAVAILABLE));
                        }
                    }
                    // Reached only after every present key has been processed. Then the caller's
                    // next step in the chain runs.
                    completed(true);
                }));
            }
            catch (Exception e)
            {
                // The error is logged but success is still reported, so InitializeJobProperty
                // carries on with the lists unchanged.
                Logger.Error(e.Message);
                completed(true);
            }
        }

        /// <summary>
        /// 小冊子の入力エレメントの設定値からユーザ属性項目の設定値を取得し更新する。
        /// </summary>
        /// <param name="completed">
        /// アクションデリゲート関数
        /// </param>
        protected override void SetNupProperties(Action<bool> completed)
        {
            // 入力エレメントデータからサービスのプロパティデータへの変換
            COMM_N_UP_LAYOUT layout = this.NupLayout;
            // The binding, duplex and rotation properties are given fixed values first. The N-up
            // layout below assumes single-sheet output.
            this.BookBind = "4";
            this.BindOrientation = "0";
            this.BindTemplate = "0";
            this.Duplex = 0;
            this.EvenRotate = false;

            this.m_Logger.LogWrite("{0} BindingUI={1}", MethodBase.GetCurrentMethod().Name, this.BindingUI);
            // A fixed set of imposition defaults written straight into the pending edits. The
            // property assignments further down then set the values that depend on the user's
            // choices.
            this._modifiedDict.Set<String>("LayoutBaseFile", "NUp-1side.json");
            this._modifiedDict.Set<COMM_FASICLE_MODE>("FascicleMode", COMM_FASICLE_MODE.COMM_CREEP_ALL_BINDING);
            this._modifiedDict.Set<int>("NumberOfFascicle", 16);
            this._modifiedDict.Set<bool>("CreepSetting", false);
            this._modifiedDict.Set<int>("CreepTotalOffset", 0);
            this._modifiedDict.Set<int>("CreepInitialOffsetX", 0);
            this._modifiedDict.Set<int>("CreepInitialOffsetY", 0);
            this._modifiedDict.Set<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT);
            this._modifiedDict.Set<short>("FinishFixedForm", (short)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4P);
            this._modifiedDict.Set<String>("FinishedSizeName", "");
            this._modifiedDict.Set<int>("FinishedSizeHeight", 168377);
            this._modifiedDict.Set<int>("FinishedSizeWidth", 119055);
            this._modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE);
            this._modifiedDict.Set<ushort>("FixedForm", (ushort)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3P);
            this._modifiedDict.Set<String>("SheetSizeName", "");
            this._modifiedDict.Set<uint>("SheetSizeHeight", 238110);
            this._modifiedDict.Set<uint>("SheetSizeWidth", 168378);
            this._modifiedDict.Set<ushort>("RotationAngle", 0);
            this._modifiedDict.Set<int>("LayoutRepeatX", 1);
            this._modifiedDict.Set<int>("LayoutRepeatY", 1);
            this._modifiedDict.Set<COMM_N_UP_LAYOUT>("NupLayout", COMM_N_UP_LAYOUT.COMM_N_UP_LAYOUT_LEFRIG);
            this._modifiedDict.Set<bool>("ImpositionAutoDuplex", true);

            // 仕上り出力方向
            uint uiFinSheetDirec = uint.Parse(this.FinishSheetDirectionUI);
            // uint.Parse throws on empty, non-numeric or negative text, so FinishSheetDirectionUI
            // must hold a digit string. Only 0 and 1 get past this check, and any other number
            // returns false before anything below changes.
            if (uiFinSheetDirec > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed(false);
                return;
            }
            // Must be set before the layout switch at the end, which branches on this value.
            this.FinishSheetDirection = (COMM_FINISH_SHEET_DIRECTION)uiFinSheetDirec;

            // N-Upの配置
            this.NupLayout = layout;

            // 自動両面を無効にする
            this.ImpositionAutoDuplex = false;
            // 仕上り出力定型枠情報
            this.FinishFixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();    // [D-2C-C-04]
            this.FinishedSizeName = "";
            // Every size path below reads the selected paper size, so without one the method stops
            // with false.
            if (this.SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }
            // A3,B3,A4X等出力の場合はFixedFormに紙サイズ値、その他は$cstmを格納する。
            uint width = 0;
            uint height = 0;
            // When no size type was chosen, the job's original paper size decides the sheet.
            // Otherwise the selected item does.
            if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NOT_SPECIFIED)
            {
                // 種類が未指定の場合（PS用)
                if (this.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    // 製品に用紙指定用紙がない用紙サイズ情報が「パラメータで指定」の場合
                    this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                    width = (uint)this.OrgPaperSizeWidth;
                    height = (uint)this.OrgPaperSizeLength;
                }
                else
                {
                    // 製品に用紙指定用紙がある用紙サイズ情報に一致するかをチェックする。
                    bool bMatch = false;
                    // The loop has no break, so if several enabled sizes share the value, the last
                    // match sets FixedForm and the dimensions.
                    foreach (var item in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)item.PaperSizeValue == this.OrgPaperSizeType)
                        {
                            this.FixedForm = ((int)item.PaperSizeValue).ToString();
                            width = item.nPaperSizeWidth;
                            height = item.nPaperSizeHeight;
                            bMatch = true;
                        }
                    }

                    // An original type not found among the enabled sizes falls back to custom,
                    // with the job's original width and length.
                    if (!bMatch)
                    {
                        // 一致しない場合
                        this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                        width = (uint)this.OrgPaperSizeWidth;
                        height = (uint)this.OrgPaperSizeLength;
                    }
                }

                this.SheetSizeName = "";
            }
            else
            {
                // 上記以外の場合（PDF印刷など) 用紙種類はA3,B3,A4横（COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3P,COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B3P,COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4XP）を想定する。
                width = this.SelectedPaperSizeItem.nPaperSizeWidth;
                height = this.SelectedPaperSizeItem.nPaperSizeHeight;

                // A custom selection keeps its own name and size unless its name is the custom
                // code's own string. In that case the changed print-paper dimensions are used
                // instead.
                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    // PDF印刷用途(スプール用用紙サイズ情報 && [印刷用紙サイズ リスト] もパラメータで）
                    this.FixedForm = ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString();
                    // 種類名が$cstmだった場合、本来のサイズに戻す
                    if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString<COMM_MEDIA_SIZE>(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM, null))
                    {
                        // The placeholder name is cleared so the sheet has no named size, and the
                        // changed print-paper size supplies the dimensions.
                        this.SheetSizeName = "";
                        width = (uint)this.ChgPrintPaperSizeWidth;
                        height = (uint)this.ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        this.SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    // PDF印刷用途(スプール用用紙サイズ情報指定あり)
                    this.FixedForm = ((int)this.SelectedPaperSizeItem.PaperSizeValue).ToString();
                    this.SheetSizeName = "";
                }
            }
            // 変更後印刷用用紙サイズが$cstmだった場合、値を更新
            if (this.ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM).ToString() || this.ChgPrintPaperSizeName == "")
            {
                // Overrides every path above: when the changed print-paper name is blank or the
                // custom code, and its type is custom, its width and length win.
                if (this.ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                {
                    width = (uint)this.ChgPrintPaperSizeWidth;
                    height = (uint)this.ChgPrintPaperSizeLength;
                }
            }

            // Stored before the swap below, so SheetSizeWidth and SheetSizeHeight keep the
            // orientation worked out above.
            this.SheetSizeHeight = height;
            this.SheetSizeWidth = width;

            // Sorts the pair so width is the short edge and height the long edge. For example, 300
            // by 200 becomes 200 by 300 for the finished-size arithmetic.
            if (width > height)
            {
                uint swap = width;
                width = height;
                height = swap;
            }

            // シート方向にしたがってレイアウトを決定する
            if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT)
            {
                // For portrait output the repeats put more pages across X. Unsigned division
                // truncates, so with width 200 and height 301, case 2 gives a finished height of
                // 200 and a width of 150. Values other than 2, 4, 8, 16 and 32 match no case, and
                // the layout then keeps the defaults written above.
                switch (this.NupTypeUI)
                {
                    // 2N-UP
                    case "2":
                        // レイアウトをXオリエンテーション→Yオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 2;
                        this.LayoutRepeatY = 1;
                        // "3","5" 縦配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
                        this.FinishedSizeHeight = width;
                        this.FinishedSizeWidth = height / 2;
                        break;
                    // 4N-UP
                    case "4":
                        // レイアウトをXオリエンテーション→Yオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 2;
                        this.LayoutRepeatY = 2;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;
                        // Four-up on a portrait sheet halves both edges. With width 200 and height
                        // 300, the finished page is 150 high by 100 wide.
                        this.FinishedSizeHeight = height / 2;
                        this.FinishedSizeWidth = width / 2;
                        break;
                    // 8N-UP
                    case "8":
                        // レイアウトをXオリエンテーション→Yオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 4;
                        this.LayoutRepeatY = 2;
                        // "3","5" 縦配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
                        this.FinishedSizeHeight = width / 2;
                        this.FinishedSizeWidth = height / 4;
                        break;
                    // 16N-UP
                    case "16":
                        // レイアウトをXオリエンテーション→Yオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 4;
                        this.LayoutRepeatY = 4;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;
                        this.FinishedSizeHeight = height / 4;
                        this.FinishedSizeWidth = width / 4;
                        break;
                    // 32N-UP
                    case "32":
                        // レイアウトをXオリエンテーション→Yオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 8;
                        this.LayoutRepeatY = 4;
                        // "3","5" 縦配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
                        this.FinishedSizeHeight = width / 4;
                        this.FinishedSizeWidth = height / 8;
                        break;
                }
            }
            else if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_LANDSCAPE)
            {
                // For landscape output, X and Y repeats are exchanged against portrait, and so is
                // the sheet direction, while the finished-size formulas match portrait case by
                // case. A direction value matching neither branch skips both switches.
                switch (this.NupTypeUI)
                {
                    // 2N-UP
                    case "2":
                        // レイアウトをYオリエンテーション→Xオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 1;
                        this.LayoutRepeatY = 2;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;
                        this.FinishedSizeHeight = width;
                        this.FinishedSizeWidth = height / 2;
                        break;
                    // 4N-UP
                    case "4":
                        // レイアウトをYオリエンテーション→Xオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 2;
                        this.LayoutRepeatY = 2;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
                        this.FinishedSizeHeight = height / 2;
                        this.FinishedSizeWidth = width / 2;
                        break;
                    // 8N-UP
                    case "8":
                        // レイアウトをYオリエンテーション→Xオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 2;
                        this.LayoutRepeatY = 4;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;
                        this.FinishedSizeHeight = width / 2;
                        this.FinishedSizeWidth = height / 4;
                        break;
                    // 16N-UP
                    case "16":
                        // レイアウトをYオリエンテーション→Xオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 4;
                        this.LayoutRepeatY = 4;
                        // "3","5" 縦配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;
                        this.FinishedSizeHeight = height / 4;
                        this.FinishedSizeWidth = width / 4;
                        break;
                    // 32N-UP
                    case "32":
                        // レイアウトをYオリエンテーション→Xオリエンテーションへ並べて行く
                        this.LayoutRepeatX = 4;
                        this.LayoutRepeatY = 8;
                        // "3","5" 横配置      小冊子をN-Upする場合は、小冊子のシートを廻転しなければならない、
                        this.SheetDirection = COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;
                        // Thirty-two-up divides the short edge by 4 and the long edge by 8. With
                        // width 200 and height 320, the finished height is 50 and the width is 40.
                        this.FinishedSizeHeight = width / 4;
                        this.FinishedSizeWidth = height / 8;
                        break;
                }
            }

            // [拡大縮小印刷]設定を反映
            this._modifiedDict.Set<bool>("Fitting", this.FittingUI);

            // 本メソッドの戻り値
            completed(true);
        }

        #endregion 
    }
}
