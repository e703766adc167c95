/*
 * Drives PropModel end to end and checks what leaves it. Each test edits a model through its
 * indexer, applies it, and reads back the job-properties file at TestData.JobProperties with
 * PropDict.Parse. The staple test also reads the template stored under the server data folder. The
 * layout tests check values derived from the A3 sheet: halves of its edges and a 2 x 2 repeat. The
 * failure cases check that Apply reports false and writes no file, which relies on the
 * TestData.Reset in the constructor starting every test without that file.
 */
using System.IO;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services.CommonInfoEnum;
using Xunit;

namespace CALTAVIA.ClientTool.Tests
{
    /// <summary>
    /// Applying edited job properties: PropModel.Apply through the platform base, down to the
    /// job-properties file that PropFactory writes and the template the print server stores.
    /// </summary>
    public class ApplyTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test and a
        /// job-properties file left by an earlier test cannot satisfy the File.Exists checks.
        /// </summary>
        public ApplyTests()
        {
            TestData.Reset();
        }

        /// <summary>
        /// A model of the server's template "default", its lists filled as on load, with the
        /// user's edits (key, value, key, value, ...) made through the job-property view.
        /// </summary>
        private static PropModel Edited(params string[] edits)
        {
            PropModel model = new PropModel("default");
            model.SetPropFactory(new PropFactory());
            model.InitializeJobProperty(res => { });
            // The edit pairs are applied after this, so an edit of TemplateName overrides
            // "default", as ATemplateTheServerCannotStoreReportsFalse does. An odd number of edit
            // strings throws IndexOutOfRangeException on the missing value.
            model["TemplateName"] = "default";
            for (int i = 0; i < edits.Length; i += 2)
            {
                model[edits[i]] = edits[i + 1];
            }
            return model;
        }

        private static bool? Apply(PropModel model)
        {
            // applied stays null when the callback is not called before Apply returns, and
            // Assert.True or Assert.False on a null bool? fails, so a callback that never fires or
            // fires late fails the test.
            bool? applied = null;
            model.Apply(res => applied = res);
            return applied;
        }

        private static PropDict HandedOn()
        {
            // Parse gives every value back as a string; the typed Get calls below convert them
            // through PropDict's conversion, "2" to int 2 or "1" to the enum member numbered 1.
            return PropDict.Parse(File.ReadAllText(TestData.JobProperties));
        }

        [Fact]
        public void NUpLaysTheJobOutFromTheSelectedPaper()
        {
            // A3, 168378 x 238110, four up with the finish direction portrait.
            Assert.True(Apply(Edited("ChgPrintPaperSizeType", "1", "NupTypeUI", "4", "FinishSheetDirectionUI", "0")));

            PropDict job = HandedOn();
            Assert.Equal("4", job.Get<string>("BookBind"));
            Assert.Equal("NUp-1side.json", job.Get<string>("LayoutBaseFile"));
            Assert.Equal("1", job.Get<string>("FixedForm"));
            Assert.Equal(2, job.Get<int>("LayoutRepeatX"));
            Assert.Equal(2, job.Get<int>("LayoutRepeatY"));
            Assert.Equal(COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT, job.Get<COMM_SHEET_DIRECTION>("SheetDirection"));
            // 84189 is 168378 / 2 and 119055 is 238110 / 2: four up puts a 2 x 2 grid of
            // half-width, half-height pages on the portrait sheet, while SheetSizeHeight keeps the
            // full 238110.
            Assert.Equal(84189u, job.Get<uint>("FinishedSizeWidth"));
            Assert.Equal(119055u, job.Get<uint>("FinishedSizeHeight"));
            Assert.Equal(238110u, job.Get<uint>("SheetSizeHeight"));
        }

        [Fact]
        public void ABookletIsASaddleStitchOfHalfTheLongEdge()
        {
            Assert.True(Apply(Edited("ChgPrintPaperSizeType", "1", "BindingUI", "1", "FinishSheetDirectionUI", "1")));

            PropDict job = HandedOn();
            Assert.Equal("1", job.Get<string>("BookBind"));
            Assert.Equal("1", job.Get<string>("BindOrientation"));
            Assert.Equal("SaddleStiching2x1(RightBinding).json", job.Get<string>("LayoutBaseFile"));
            // The finished page is half the long edge wide, 238110 / 2 = 119055, and the full
            // short edge high, 168378, so it lies across the sheet and a counterclockwise
            // RotationAngle is expected; BindingUI 1 with FinishSheetDirectionUI 1 is expected to
            // give BindOrientation 1 and the right-binding template.
            Assert.Equal(119055u, job.Get<uint>("FinishedSizeWidth"));
            Assert.Equal(168378u, job.Get<uint>("FinishedSizeHeight"));
            Assert.Equal(COMM_ROTATE.TrunCounterClockWise, job.Get<COMM_ROTATE>("RotationAngle"));
        }

        [Fact]
        public void StapleAndSpecialPagesAreHandedToTheDriverAndStoredOnTheServer()
        {
            // The value "2_1" is expected to reach the driver as StapleMode 2 and StapleMechanism
            // 1, and to put two special-page entries into SpPages.
            PropModel model = Edited("StapleModeUI", "2_1");

            Assert.True(Apply(model));

            PropDict job = HandedOn();
            Assert.Equal("2", job.Get<string>("StapleMode"));
            Assert.Equal("1", job.Get<string>("StapleMechanism"));
            Assert.Equal(2, XYZSpPagesApi.GetSpPagesProps(job.Get<string>("SpPages")).Length);
            // After a successful apply Modified is expected to be cleared and the server's
            // template under Templates/Stitching/default to carry the same mechanism.
            Assert.False(model.Modified);
            PropDict stored = PropDict.Parse(File.ReadAllText(Path.Combine(TestData.ServerData, "Templates", "Stitching", "default")));
            Assert.Equal("1", stored.Get<string>("StapleMechanism"));

            // Editing the same model again, a value without the "_1" part is expected to give
            // StapleMechanism 0, so the second apply must rewrite the job-properties file.
            model["StapleModeUI"] = "2";
            Assert.True(Apply(model));
            Assert.Equal("0", HandedOn().Get<string>("StapleMechanism"));
        }

        [Fact]
        public void AnUnchangedModelReportsTrueAndHandsNothingOn()
        {
            // No SetPropFactory, no InitializeJobProperty and no edits: Apply is still expected to
            // report true and to write no job-properties file.
            PropModel model = new PropModel("default");

            Assert.True(Apply(model));
            Assert.False(File.Exists(TestData.JobProperties));
        }

        [Theory]
        [InlineData("1", "x")] // the finish direction does not parse: validation fails
        [InlineData("1", "2")] // a finish direction above 1
        [InlineData("99", "0")] // no paper of that type: none selected
        public void AFailedLayoutReportsFalseAndHandsNothingOn(string paper, string direction)
        {
            // These are the same four-up edits as NUpLaysTheJobOutFromTheSelectedPaper, so each
            // failure comes from the paper or direction value alone.
            Assert.False(Apply(Edited("ChgPrintPaperSizeType", paper, "NupTypeUI", "4", "FinishSheetDirectionUI", direction)));
            Assert.False(File.Exists(TestData.JobProperties));
        }

        [Fact]
        public void ATemplateTheServerCannotStoreReportsFalse()
        {
            // Only TemplateName differs from a successful apply; this edit replaces the "default"
            // set in Edited.
            Assert.False(Apply(Edited("TemplateName", "no_such_template")));
        }
    }
}
