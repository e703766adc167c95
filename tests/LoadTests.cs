using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CALTAVIA.ClientTool.Common;
using CALTAVIA.PPSP.Framework.Printer;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;
using CALTAVIA.PPSP.Services.CommonInfoEnum;
using Xunit;

namespace CALTAVIA.ClientTool.Tests
{
    /// <summary>
    /// Opening a template's job properties. Load and Initialize touch App (WPF) and do not run
    /// under Mono; InitializeJobProperty, the step they end in, and what they read do.
    /// </summary>
    public class LoadTests
    {
        public LoadTests()
        {
            TestData.Reset();
        }

        [Fact]
        public void InitializeJobPropertyTakesTheAutoTraysOutAndReadsTheDriversSpecialPages()
        {
            PropModel model = new PropModel("default");
            bool? completed = null;

            model.InitializeJobProperty(res => completed = res);

            Assert.True(completed);
            DeviceItemModel device = DeviceInfo.Items[0];
            foreach (var trays in new[] { device.AutoTrays, device.FirstPageTray, device.InsertTrays, device.CoverPageJobTray })
            {
                Assert.NotEmpty(trays);
                Assert.DoesNotContain(trays, t => t.SourceType == PaperSourceEnum.PAPERSOURCE_AUTO);
            }
            Assert.Equal(new[] { "Tray 1", "Tray 2", "Bypass" }, device.AutoTrays.Select(t => t.Name));
            Assert.True(model.InsertsAndExceptions);
            Assert.Equal(new[] { 0, 1 }, model.SpecialPageItems.item.Select(r => r.Get<int>("SpecialPageType")));
            Assert.Equal("Blue", model.SpecialPageItems.item[0].Get<string>("MediaName"));
            Assert.Equal("1-2", model.SpecialPageItems.item[1].Get<string>("PageRange"));
        }

        [Fact]
        public void NoSpecialPagesGiveNoRowsAndClearTheFlag()
        {
            File.WriteAllLines(TestData.DriverSettings, File.ReadAllLines(TestData.DriverSettings).Select(l => l.StartsWith("SPages=") ? "SPages=" : l));
            PropModel model = new PropModel("default");

            model.InitializeJobProperty(res => { });

            Assert.False(model.InsertsAndExceptions);
            Assert.Equal(0, model.SpecialPageItems.Length);
        }

        [Fact]
        public void ATemplateTheServerDoesNotHaveComesBackNotFoundAndEmpty()
        {
            PropDict info = new PropDict();
            info.Add<string>("Name", "no_such_template");
            ServiceResult result = ServiceResult.OK;
            PropDict props = null;

            ServiceLocator.Queue.GetTemplateJobProps(info, (r, p) => { result = r; props = p; });

            Assert.Equal(ServiceResult.NotFound, result);
            Assert.Equal(0, props.Length);
        }

        [Fact]
        public void DriverSettingsComeBackTypedForTheConversionsOfSetPrintSettingData()
        {
            foreach (MethodInfo getter in typeof(DataManager).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.GetParameters().Length == 0))
            {
                Assert.NotNull(getter.Invoke(null, null));
            }
            // The enum casts unbox, so these must be ints; a flag must convert from its text.
            foreach (int keyword in new[] { 242, 243, 245, 247, 250, 254, 255 })
            {
                Assert.IsType<int>(DataManager.GetCurrent(keyword));
            }
            Assert.False(Convert.ToBoolean(DataManager.GetCurrent(56)));
            Assert.Equal("localhost", DataManager.GetServerAddress());
        }

        [Fact]
        public void TablesOfTheCurrentEngineFillTheStandAloneLists()
        {
            Dictionary<string, uint> trays = new Dictionary<string, uint>();
            Dictionary<string, uint> outputs = new Dictionary<string, uint>();

            Table.GetTrayKeyValDict(ref trays);
            Table.GetOutputKeyValDict(ref outputs);

            Assert.Equal(new Dictionary<string, uint> { { "Auto", 0 }, { "Tray 1", 1 }, { "Tray 2", 2 }, { "Bypass", 5 } }, trays);
            Assert.Equal(new Dictionary<string, uint> { { "Face down tray", 1 }, { "Finisher", 2 } }, outputs);
        }
    }
}
