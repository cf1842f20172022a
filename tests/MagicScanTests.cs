/*
 * Exercises the MagicScan block sample on a backplane with one module in slot 1, whose channels 0
 * to 3 see 1, -2, 3 and -4 V. Scanned walks the usual order: slot, range, channel count, trigger,
 * rate, Set, target count, then Start. The tests compare the Data_list rows and the saved file
 * with counts and volts worked out by FormDriver. Range index 0 is +/- 5 V and index 1 is +/- 10
 * V, and channel count index n scans n + 1 channels. Later lets a test act from the timer while
 * Start is still listing rows.
 */
using System.Linq;
using System.Windows.Forms;
using i8012W_MagicScan_Block_Csharp;
using Xunit;

namespace i8012W.Tests
{
    public class MagicScanTests
    {
        static FormDriver Start()
        {
            FormDriver.Backplane("1 1 -2 3 -4");
            return new FormDriver(new Form1());
        }

        // Slot 1, +/- 5V, 3 channels (by default), internal trigger at 1000 Hz, 10 samples (by
        // default); whileListing runs while Start lists the rows.
        static FormDriver Scanned(int chcnt = 2, string target = "10", System.Action<FormDriver> whileListing = null)
        {
            var ui = Start();
            ui.Pick("Slot_cbo", 1);
            ui.Pick("Range_cbo", 0);
            ui.Pick("ChCnt_cbo", chcnt);
            ui.Pick("Trig_cbo", 0);
            ui.Type("Sample_Rate_txt", "1000");
            ui.Click("Set_btn");
            ui.Type("Target_Count_txt", target);
            if (whileListing != null)
                ui.Later(() => whileListing(ui));
            ui.Click("Start_btn");
            return ui;
        }

        /// <summary>
        /// Builds the expected hex text of a count. A negative short prints as its 16-bit two's
        /// complement: Count(-2, 10) = -6553 gives E667, and Count(1, 10) = 3277 gives CCD.
        /// </summary>
        static string Hex(double volts, double fullScale) { return FormDriver.Count(volts, fullScale).ToString("X"); }

        /// <summary>
        /// Builds the expected volts text: the read-back volts as a float with two integer digits
        /// and three decimals. For example, 1 V on the 5 V scale is 6553 counts, or 0.99994 V,
        /// which prints as 01.000.
        /// </summary>
        static string Float(double volts, double fullScale) { return ((float)FormDriver.Volts(volts, fullScale)).ToString("00.000"); }

        [Fact]
        public void StartPickSlotAndAutoSearch()
        {
            using (var ui = Start())
            {
                Assert.Equal("100", ui.Text("LibVer_txt"));
                Assert.Equal("1. Select slot", ui.Items("Description_list").Last());
                ui.Pick("Slot_cbo", 1);
                Assert.Equal("3", ui.Text("FirmVer_txt"));
                Assert.Equal("2. Select Range", ui.Items("Description_list").Last());
                ui.Pick("Slot_cbo", 2);
                ui.Pick("Slot_cbo", 8);
                // Slot 2 holds no module, and then the auto search (index 8) finds slot 1.
                Assert.Equal(new[] { "Cmt not find Module", "Find Module on slot 1" }, ui.Messages);
            }
        }

        [Fact]
        public void ScanSettingsListTheirNextStepAndTriggerModeShowsSourceOnlyWhenExternal()
        {
            using (var ui = Start())
            {
                ui.Pick("Range_cbo", 0);
                Assert.Equal("3. Select Channel Count", ui.Items("Description_list").Last());
                ui.Pick("ChCnt_cbo", 2);
                Assert.Equal("4. Select Trig Mode", ui.Items("Description_list").Last());
                ui.Pick("Trig_cbo", 0);
                // With the internal trigger the source box stays hidden, and the target count
                // bounds are listed as the next step.
                Assert.False(ui.Get<Control>("Source_cbo").Visible);
                Assert.Equal("Target Count : 1 ~ 10000", ui.Items("Description_list").Last());
                ui.Pick("Trig_cbo", 1);
                Assert.True(ui.Get<Control>("Source_cbo").Visible);
                Assert.Equal("5. Select External Source", ui.Items("Description_list").Last());
                ui.Pick("Source_cbo", 1);
                Assert.Contains("Please adjust the frequency of the external source", ui.Items("Description_list"));
            }
        }

        [Fact]
        public void SetConfiguresTheScanThatStartReads()
        {
            using (var ui = Start())
            {
                ui.Pick("Slot_cbo", 1);
                ui.Pick("Range_cbo", 1);
                ui.Pick("ChCnt_cbo", 1);
                ui.Pick("Trig_cbo", 1);
                ui.Pick("Source_cbo", 0);
                ui.Type("Sample_Rate_txt", "20");
                ui.Click("Set_btn");
                // With an external trigger the steps run on to 8, one more than the 7 that the
                // internal trigger gives in StartListsTheBlockRowByRow.
                Assert.Equal("8. Click 'Start' button", ui.Items("Description_list").Last());

                ui.Type("Target_Count_txt", "2");
                ui.Click("Start_btn");
                // Two samples of two channels make one row, and the row index has three digits.
                Assert.Equal(new[] { "[000] CH_0 " + Hex(1, 10) + " " + Float(1, 10) + ",CH_1 " + Hex(-2, 10) + " " + Float(-2, 10) },
                    ui.Items("Data_list"));
            }
        }

        [Fact]
        public void SetAndStartRefuseWhatCannotBeScanned()
        {
            // Slot 7 is configured by no test.
            FormDriver.Backplane("7 1 2");
            using (var ui = new FormDriver(new Form1()))
            {
                ui.Pick("Slot_cbo", 7);
                ui.Pick("Range_cbo", 0);
                ui.Pick("Trig_cbo", 0);
                // An empty rate is refused before the module is set.
                ui.Type("Sample_Rate_txt", "");
                ui.Click("Set_btn");
                ui.Type("Sample_Rate_txt", "1000");
                // No channel count is picked yet, so this Set fails.
                ui.Click("Set_btn");
                Assert.Equal("Target Count : 1 ~ 10000", ui.Items("Description_list").Last());
                ui.Type("Target_Count_txt", "10");
                ui.Click("Start_btn");
                ui.Pick("ChCnt_cbo", 1);
                // There is now a channel count but no successful Set, so the block read fails and
                // nothing is listed.
                ui.Click("Start_btn");
                ui.Type("Target_Count_txt", "ten");
                // A target that is not a number is refused.
                ui.Click("Start_btn");

                Assert.Equal(new[] { "Please input Sample Rate 20 ~ 200000 Hz",
                    "Set failed! Please check range, channel count, trig mode and sample rate.",
                    "Please select Channel Count", "Read FIFO failed! Please check the settings and try again.",
                    "Please input Target Count 1 ~ 10000" }, ui.Messages);
                Assert.Empty(ui.Items("Data_list"));
            }
        }

        [Fact]
        public void StartIsRefusedWhileTheRowsAreListed()
        {
            // This scans one channel for 1000 samples. The second Start, with target 2, runs while
            // the rows are being listed and changes nothing: all 1000 rows of the first Start
            // remain.
            using (var ui = Scanned(0, "1000", u => { u.Type("Target_Count_txt", "2"); u.Click("Start_btn"); }))
            {
                var rows = ui.Items("Data_list");
                Assert.Equal(1000, rows.Count);
                Assert.Equal("[999] CH_0 " + Hex(1, 5) + " " + Float(1, 5), rows.Last());
            }
        }

        [Fact]
        public void StartListsTheBlockRowByRow()
        {
            using (var ui = Scanned())
            {
                Assert.Equal("7. Click 'Start' button", ui.Items("Description_list").Last());
                string row = "CH_0 " + Hex(1, 5) + " " + Float(1, 5) + ",CH_1 " + Hex(-2, 5) + " " + Float(-2, 5) + ",CH_2 " + Hex(3, 5) + " " + Float(3, 5);
                // Ten samples over three channels fill three rows plus one sample of a fourth. The
                // missing channels of the last row show count 0 and 0 V.
                Assert.Equal(new[] { "[000] " + row, "[001] " + row, "[002] " + row,
                    "[003] CH_0 " + Hex(1, 5) + " " + Float(1, 5) + ",CH_1 0 " + Float(0, 5) + ",CH_2 0 " + Float(0, 5) },
                    ui.Items("Data_list"));
            }
        }

        [Fact]
        public void SaveWritesHexThenFloatRowsBesideTheExe()
        {
            using (var ui = Scanned())
            {
                // The rows saved are those listed, whatever channel count is picked since.
                ui.Pick("ChCnt_cbo", 7);
                string[] lines = ui.Saved();

                string hex = Hex(1, 5) + ", " + Hex(-2, 5) + ", " + Hex(3, 5);
                string flt = Float(1, 5) + "," + Float(-2, 5) + "," + Float(3, 5);
                // Hex values are joined by a comma and a space, and float values by a comma alone.
                // Each block repeats the four listed rows, zeros included.
                Assert.Equal(new[] { "HEX Format", hex, hex, hex, Hex(1, 5) + ", 0, 0",
                    "Float Format", flt, flt, flt, Float(1, 5) + "," + Float(0, 5) + "," + Float(0, 5) }, lines);
            }
        }

        [Fact]
        public void ClearEmptiesTheLists()
        {
            using (var ui = Scanned())
            {
                ui.Click("Clear_Data_btn");
                ui.Click("Clear_Desc_btn");
                Assert.Empty(ui.Items("Data_list"));
                Assert.Empty(ui.Items("Description_list"));
            }
        }
    }
}
