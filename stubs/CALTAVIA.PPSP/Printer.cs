// Stand-in for the platform's printer models: the paper sizes (PaperSizeInfo) and the trays and
// output destinations (DeviceInfo) of the device, which the job-property model fills from the
// print server's device description (Device.txt), and the item models of those lists.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CALTAVIA.PPSP.Foundation.Localizability;
using CALTAVIA.PPSP.Framework.Printer.Models;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services.CommonInfoEnum;
using CALTAVIA.PPSP.Services.UPRTStructuresEnum;

namespace CALTAVIA.PPSP.Framework.Printer
{
    public class PaperSizeInfo
    {
        public static PaperSizeInfo Current { get; } = new PaperSizeInfo();

        public ObservableCollection<PaperSizeItemModel> EnabledPaperSizes { get; } = new ObservableCollection<PaperSizeItemModel>();

        /// <summary>
        /// The paper sizes to choose from: "not specified", the enabled sizes and "custom".
        /// </summary>
        public ObservableCollection<PaperSizeItemModel> EnabledPaperSizesExWithNotSpecifiedCustom { get; } = new ObservableCollection<PaperSizeItemModel>();

        /// <summary>
        /// PaperSizes is "name:value:width:height;…", the sizes in 1/14400 inch.
        /// </summary>
        internal void Load(PropDict device)
        {
            EnabledPaperSizes.Clear();
            foreach (string[] size in DeviceInfo.Entries(device, "PaperSizes"))
            {
                EnabledPaperSizes.Add(new PaperSizeItemModel(Item(size[0], size[1], size[2], size[3])));
            }
            EnabledPaperSizesExWithNotSpecifiedCustom.Clear();
            EnabledPaperSizesExWithNotSpecifiedCustom.Add(new PaperSizeItemModel(Item(EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NOT_SPECIFIED), "0", "0", "0")));
            foreach (PaperSizeItemModel item in EnabledPaperSizes)
            {
                EnabledPaperSizesExWithNotSpecifiedCustom.Add(item);
            }
            EnabledPaperSizesExWithNotSpecifiedCustom.Add(new PaperSizeItemModel(Item(EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM), "20", "0", "0")));
        }

        private static PropDict Item(string name, string value, string width, string height)
        {
            PropDict org = new PropDict();
            org.Add("PaperSizeName", name);
            org.Add("PaperSizeValue", value);
            org.Add("PaperSizeWidth", width);
            org.Add("PaperSizeHeight", height);
            return org;
        }
    }

    public static class DeviceInfo
    {
        public static List<DeviceItemModel> Items { get; } = new List<DeviceItemModel> { new DeviceItemModel() };

        /// <summary>
        /// The entries of a device list, "name:value;name:value…", each split at ':'.
        /// </summary>
        internal static IEnumerable<string[]> Entries(PropDict device, string key)
        {
            return device.Get<string>(key).Split(';').Select(entry => entry.Split(':'));
        }
    }

    public class DeviceItemModel
    {
        public ObservableCollection<CustomizedPaperSouceItemModel> AutoTrays { get; } = new ObservableCollection<CustomizedPaperSouceItemModel>();
        public ObservableCollection<CustomizedPaperSouceItemModel> FirstPageTray { get; } = new ObservableCollection<CustomizedPaperSouceItemModel>();
        public ObservableCollection<CustomizedPaperSouceItemModel> InsertTrays { get; } = new ObservableCollection<CustomizedPaperSouceItemModel>();
        public ObservableCollection<CustomizedPaperSouceItemModel> CoverPageJobTray { get; } = new ObservableCollection<CustomizedPaperSouceItemModel>();
        public ObservableCollection<PaperDestinationItemModel> PaperDestinations { get; } = new ObservableCollection<PaperDestinationItemModel>();

        internal void Load(PropDict device)
        {
            Fill(AutoTrays, device, "AutoTrays");
            Fill(FirstPageTray, device, "FirstPageTray");
            Fill(InsertTrays, device, "InsertTrays");
            Fill(CoverPageJobTray, device, "CoverPageJobTray");
            PaperDestinations.Clear();
            foreach (string[] entry in DeviceInfo.Entries(device, "PaperDestinations"))
            {
                PaperDestinations.Add(new PaperDestinationItemModel((COMM_OUTPUTTYPE)uint.Parse(entry[1]), UPD_DSTSTS.UPD_STOCKERAVAILABLE));
            }
        }

        private static void Fill(ObservableCollection<CustomizedPaperSouceItemModel> trays, PropDict device, string key)
        {
            trays.Clear();
            foreach (string[] entry in DeviceInfo.Entries(device, key))
            {
                trays.Add(new CustomizedPaperSouceItemModel(entry[0], uint.Parse(entry[1])));
            }
        }
    }
}

namespace CALTAVIA.PPSP.Framework.Printer.Models
{
    public class PaperSizeItemModel
    {
        /// <summary>
        /// org holds PaperSizeName and PaperSizeValue; without PaperSizeWidth and PaperSizeHeight
        /// the size is that of the enabled paper size of the same value (0 if none).
        /// </summary>
        public PaperSizeItemModel(PropDict org)
        {
            PaperSizeName = org.Get<string>("PaperSizeName");
            PaperSizeValue = org.Get<COMM_MEDIA_SIZE>("PaperSizeValue");
            PaperSizeItemModel known = PaperSizeInfo.Current.EnabledPaperSizes.FirstOrDefault(x => x.PaperSizeValue == PaperSizeValue);
            nPaperSizeWidth = org.Contains("PaperSizeWidth") ? org.Get<uint>("PaperSizeWidth") : known == null ? 0 : known.nPaperSizeWidth;
            nPaperSizeHeight = org.Contains("PaperSizeHeight") ? org.Get<uint>("PaperSizeHeight") : known == null ? 0 : known.nPaperSizeHeight;
        }

        public string PaperSizeName { get; private set; }
        public COMM_MEDIA_SIZE PaperSizeValue { get; private set; }
        public uint nPaperSizeWidth { get; private set; }
        public uint nPaperSizeHeight { get; private set; }
    }

    public class CustomizedPaperSouceItemModel
    {
        public CustomizedPaperSouceItemModel(string name, uint value)
        {
            Name = name;
            SourceType = (PaperSourceEnum)value;
        }

        public string Name { get; private set; }
        public PaperSourceEnum SourceType { get; private set; }
    }

    public class PaperDestinationItemModel
    {
        public PaperDestinationItemModel(COMM_OUTPUTTYPE outputType, UPD_DSTSTS status)
        {
            OutputType = outputType;
            Status = status;
        }

        public COMM_OUTPUTTYPE OutputType { get; private set; }
        public UPD_DSTSTS Status { get; private set; }
    }
}
