// Stand-in for the platform's job-property model and view model: JobPropsBaseModel, the base of
// the program's PropModel, and JobPropsViewModel, which the job-property view edits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using CALTAVIA.PPSP.Framework.Printer;
using CALTAVIA.PPSP.Framework.Printer.Models;
using CALTAVIA.PPSP.Framework.SetTemplatePath;
using CALTAVIA.PPSP.Framework.SmartControl.Controls;
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;
using CALTAVIA.PPSP.Services.CommonInfoEnum;

namespace CALTAVIA.PPSP.JobProperty.Models
{
    public enum PrintOptionKind
    {
        PrintQueueItem,
    }

    /// <summary>
    /// A job's properties: the loaded values (_originalDict) and the changes made since
    /// (_modifiedDict). Each property is the value of the key of its name, read from the changes
    /// first; writing one records a change.
    /// </summary>
    public abstract class JobPropsBaseModel
    {
        protected const string EXTERNAL_TEMPLATE_FOLDER = "/External/";
        protected const string EXTERNAL_TEMPLATE_NAME = "External_";

        /// <summary>
        /// False once a favourite download could not start.
        /// </summary>
        protected static bool m_DownloadStatus = true;

        protected PropDict _originalDict = new PropDict();
        protected PropDict _modifiedDict = new PropDict();

        /// <summary>
        /// Reads the template file that the parameter names, through the file service, and gives
        /// its properties.
        /// </summary>
        public Action<TemplatePathParam, Action<ServiceResult, PropDict>> TemporaryJobTemplateExportWT = ReadTemplateFile;

        public PrintOptionKind OptionKind { get; set; }

        public bool Modified { get; private set; }

        public bool IsLocalDataMode { get; set; }

        public PropArray SpecialPageItems { get; private set; } = new PropArray();

        public IEnumerable<string> Keys
        {
            get { return _originalDict.Concat(_modifiedDict).Select(p => p.Key).Distinct(); }
        }

        public object this[string key]
        {
            get { return GetProperty<object>(key); }
            set { SetProperty(value, key); }
        }

        public bool InsertsAndExceptions { get { return GetProperty<bool>(); } set { SetProperty(value); } }
        public COMM_N_UP_LAYOUT NupLayout { get { return GetProperty<COMM_N_UP_LAYOUT>(); } set { SetProperty(value); } }
        public string BookBind { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string BindOrientation { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string BindTemplate { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public int Duplex { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public bool EvenRotate { get { return GetProperty<bool>(); } set { SetProperty(value); } }
        public string BindingUI { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string FinishSheetDirectionUI { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection { get { return GetProperty<COMM_FINISH_SHEET_DIRECTION>(); } set { SetProperty(value); } }
        public bool ImpositionAutoDuplex { get { return GetProperty<bool>(); } set { SetProperty(value); } }
        public string FinishFixedForm { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string FinishedSizeName { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public int OrgPaperSizeType { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int OrgPaperSizeWidth { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int OrgPaperSizeLength { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public string FixedForm { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string SheetSizeName { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public int ChgPrintPaperSizeWidth { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int ChgPrintPaperSizeLength { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int ChgPrintPaperSizeType { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public string ChgPrintPaperSizeName { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public uint SheetSizeHeight { get { return GetProperty<uint>(); } set { SetProperty(value); } }
        public uint SheetSizeWidth { get { return GetProperty<uint>(); } set { SetProperty(value); } }
        public string NupTypeUI { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public int LayoutRepeatX { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int LayoutRepeatY { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public COMM_SHEET_DIRECTION SheetDirection { get { return GetProperty<COMM_SHEET_DIRECTION>(); } set { SetProperty(value); } }
        public uint FinishedSizeHeight { get { return GetProperty<uint>(); } set { SetProperty(value); } }
        public uint FinishedSizeWidth { get { return GetProperty<uint>(); } set { SetProperty(value); } }
        public bool FittingUI { get { return GetProperty<bool>(); } set { SetProperty(value); } }
        public COMM_FASICLE_MODE FascicleMode { get { return GetProperty<COMM_FASICLE_MODE>(); } set { SetProperty(value); } }
        public int NumberOfFascicle { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int MarginUI { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public int BackMargin { get { return GetProperty<int>(); } set { SetProperty(value); } }
        public COMM_ROTATE RotationAngle { get { return GetProperty<COMM_ROTATE>(); } set { SetProperty(value); } }
        public string StapleModeUI { get { return GetProperty<string>(); } set { SetProperty(value); } }

        /// <summary>
        /// The paper of the job's print paper size type (ChgPrintPaperSizeType) in the paper size
        /// list; null when the list has none of that type.
        /// </summary>
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom.FirstOrDefault(x => (int)x.PaperSizeValue == ChgPrintPaperSizeType); }
        }

        public abstract void Apply(Action<bool> completed);

        public abstract void Load(Action<bool> completed);

        /// <summary>
        /// Loads the template that the program's external control names from its file.
        /// </summary>
        public void ImportInputData(string name, Action<bool> completed)
        {
            ImportInputDataInDefault(name, completed);
        }

        protected abstract void ImportInputDataInDefault(string name, Action<bool> completed);

        protected abstract void SetNupProperties(Action<bool> completed);

        protected abstract void SetBookletProperties(Action<bool> completed);

        protected virtual void SetFactoryProps(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// The layout values must parse: the finish direction is a whole number whenever a layout
        /// is applied.
        /// </summary>
        protected bool ValidateProperty()
        {
            uint direction;
            return LayoutStep() == null || uint.TryParse(FinishSheetDirectionUI, out direction);
        }

        /// <summary>
        /// Lays out the job (N-up or booklet, as chosen), hands it to SetFactoryProps and stores
        /// the result as the template's properties on the print server.
        /// </summary>
        protected void ConvertPropertyForServiceSetter(Action<bool> completed)
        {
            Action<bool> store = laidOut =>
            {
                if (!laidOut)
                {
                    completed(false);
                    return;
                }
                SetFactoryProps(handedOn =>
                {
                    if (!handedOn)
                    {
                        completed(false);
                        return;
                    }
                    ServiceLocator.Queue.SetTemplateJobProps(_originalDict, result =>
                    {
                        Modified = result != ServiceResult.OK;
                        completed(!Modified);
                    });
                });
            };
            Action<Action<bool>> layout = LayoutStep();
            if (layout == null)
            {
                store(true);
            }
            else
            {
                layout(store);
            }
        }

        /// <summary>
        /// Fills the edited values (the *UI properties) from the loaded job properties.
        /// </summary>
        protected void ConvertPropertyFromServiceGetter(Action<bool> completed)
        {
            string mechanism = GetProperty<string>("StapleMechanism");
            string bookBind = BookBind;
            int repeat = LayoutRepeatX * LayoutRepeatY;
            _originalDict.Set(nameof(NupTypeUI), bookBind == "4" && repeat > 1 ? repeat.ToString() : "");
            _originalDict.Set(nameof(BindingUI), bookBind == "1" ? BindOrientation : "");
            _originalDict.Set(nameof(FinishSheetDirectionUI), ((int)FinishSheetDirection).ToString());
            _originalDict.Set(nameof(FittingUI), GetProperty<bool>("Fitting"));
            _originalDict.Set(nameof(MarginUI), BackMargin);
            _originalDict.Set(nameof(StapleModeUI), GetProperty<string>("StapleMode") + (string.IsNullOrEmpty(mechanism) || mechanism == "0" ? "" : "_" + mechanism));
            completed(true);
        }

        /// <summary>
        /// Fills the paper sizes and the trays from the device description of the print server.
        /// </summary>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            ReadServerFile("/Device.txt", (result, device) =>
            {
                if (result != ServiceResult.OK)
                {
                    completed(false);
                    return;
                }
                PaperSizeInfo.Current.Load(device);
                DeviceInfo.Items[0].Load(device);
                completed(true);
            });
        }

        protected void CreateSpecialPageItems(PropArray rows)
        {
            SpecialPageItems = rows;
        }

        protected PropArray CreateSpecialPagesPropArray()
        {
            return SpecialPageItems;
        }

        private Action<Action<bool>> LayoutStep()
        {
            if (!string.IsNullOrEmpty(NupTypeUI))
            {
                return SetNupProperties;
            }
            if (!string.IsNullOrEmpty(BindingUI))
            {
                return SetBookletProperties;
            }
            return null;
        }

        private T GetProperty<T>([CallerMemberName] string key = null)
        {
            if (_modifiedDict.Contains(key))
            {
                return _modifiedDict.Get<T>(key);
            }
            return _originalDict.Contains(key) ? _originalDict.Get<T>(key) : default(T);
        }

        private void SetProperty<T>(T value, [CallerMemberName] string key = null)
        {
            _modifiedDict.Set(key, value);
            Modified = true;
        }

        private static void ReadTemplateFile(TemplatePathParam param, Action<ServiceResult, PropDict> completed)
        {
            ReadServerFile(param.uiTemplatePath + param.uiTemplateFileName, completed);
        }

        /// <summary>
        /// The properties of a key=value file of the print server; Error when it does not parse.
        /// </summary>
        private static void ReadServerFile(string path, Action<ServiceResult, PropDict> completed)
        {
            ServiceLocator.File.Download(path, null, (result, stream) =>
            {
                if (result != ServiceResult.OK)
                {
                    completed(result, null);
                    return;
                }
                PropDict dict;
                try
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        dict = PropDict.Parse(reader.ReadToEnd());
                    }
                }
                catch (FormatException)
                {
                    completed(ServiceResult.Error, null);
                    return;
                }
                completed(ServiceResult.OK, dict);
            });
        }
    }
}

namespace CALTAVIA.PPSP.JobProperty.ViewModels
{
    public class JobPropsViewModel
    {
        private readonly JobPropsBaseModel _model;

        public JobPropsViewModel(JobPropsBaseModel model)
        {
            _model = model;
        }

        /// <summary>
        /// One row a property of the model, as it is now.
        /// </summary>
        public List<JobPropertyItem> Items
        {
            get { return _model.Keys.Select(key => new JobPropertyItem(_model, key)).ToList(); }
        }

        public void Apply(Action<bool> completed)
        {
            _model.Apply(completed);
        }
    }
}

namespace CALTAVIA.PPSP.Framework.SmartControl.Controls
{
    /// <summary>
    /// One editable row of the job-property view.
    /// </summary>
    public class JobPropertyItem
    {
        private readonly JobPropsBaseModel _model;

        public JobPropertyItem(JobPropsBaseModel model, string key)
        {
            _model = model;
            Key = key;
        }

        public string Key { get; private set; }

        public string Value
        {
            get { return Convert.ToString(_model[Key], System.Globalization.CultureInfo.InvariantCulture); }
            set { _model[Key] = value; }
        }
    }
}
