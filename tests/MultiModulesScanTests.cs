/*
 * Drives the multi-module scan sample on a backplane with modules in slots 0 and 5. Slot 0's
 * channels 0 to 3 see 1 to 4 V, and slot 5's channels 0 and 1 see -1 and -2 V. Configured searches
 * the slots and copies range, channel count and target through the All boxes. Scanned then takes
 * slot 0's Trig-Output pin as the source, sets 1000 Hz and starts, after which each checked slot
 * is read by its own thread. Expected rows and file lines are built from FormDriver's counts and
 * volts, with channels beyond the given inputs at 0 V.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using i8012W_Multi_Modules_Scan_Csharp;
using Xunit;

namespace i8012W.Tests
{
    public class MultiModulesScanTests
    {
        static FormDriver Start()
        {
            FormDriver.Backplane("0 1 2 3 4", "5 -1 -2");
            return new FormDriver(new Form1());
        }

        // Auto Search, then +/- 5V, 7 channels and the target for every present slot.
        static FormDriver Configured(string target)
        {
            var ui = Start();
            ui.Click("Search_btn");
            ui.Pick("RangeAll_cbo", 0);
            ui.Pick("ChCntAll_cbo", 6);
            ui.Type("TargetAll_txt", target);
            return ui;
        }

        // Trig-Output pin of slot 0 at 1000 Hz, Set, Start. 2051 samples (293 scans) a slot are
        // more than the 2048 one read gives, so each reader appends a second read.
        static FormDriver Scanned(string target)
        {
            var ui = Configured(target);
            ui.Pick("Source_cbo", 0);
            ui.Pick("Master_cbo", 0);
            ui.Type("Sample_Rate_txt", "1000");
            ui.Click("Set_btn");
            ui.Click("Start_btn");
            return ui;
        }

        static string Hex(double volts) { return FormDriver.Count(volts, 5).ToString("X"); }

        static string Float(double volts) { return ((float)FormDriver.Volts(volts, 5)).ToString("00.000"); }

        // A scan of channels 0..6 of a slot with these inputs (the rest 0 V), as listed and as saved.
        static string Row(params double[] inputs)
        {
            // Channels are joined by a comma and a space. For example, Row(-1, -2) lists CH_0 and
            // CH_1 at -1 and -2 V and CH_2 to CH_6 at count 0.
            return string.Join(", ", Enumerable.Range(0, 7).Select(ch => "CH_" + ch + " " + Hex(Input(inputs, ch)) + " " + Float(Input(inputs, ch))));
        }

        /// <summary>
        /// Hex values are joined by a comma and a space, and float values (below) by a comma alone,
        /// as in the saved file.
        /// </summary>
        static string HexLine(params double[] inputs) { return string.Join(", ", Enumerable.Range(0, 7).Select(ch => Hex(Input(inputs, ch)))); }

        static string FloatLine(params double[] inputs) { return string.Join(",", Enumerable.Range(0, 7).Select(ch => Float(Input(inputs, ch)))); }

        static double Input(double[] inputs, int ch) { return ch < inputs.Length ? inputs[ch] : 0; }

        [Fact]
        public void StartShowsLibraryAndSteps()
        {
            using (var ui = Start())
            {
                Assert.Equal("100", ui.Text("LibVer_txt"));
                Assert.NotEqual("", ui.Text("LibDate_txt"));
                Assert.Equal("3.Select external source type.", ui.Items("Description_list").Last());
            }
        }

        [Fact]
        public void AutoSearchChecksEachSlotWithModuleAndSaysWhenThereIsNone()
        {
            using (var ui = Start())
            {
                ui.Click("Search_btn");
                // Modules were found, so no box is shown.
                Assert.Empty(ui.Messages);
                foreach (int slot in new[] { 0, 5 })
                {
                    // Each slot with a module is checked, left enabled and shows firmware 3.
                    Assert.True(ui.Get<CheckBox>("En" + slot + "_ckb").Checked);
                    Assert.True(ui.Get<CheckBox>("En" + slot + "_ckb").Enabled);
                    Assert.Equal("3", ui.Text("Firm" + slot + "_lab"));
                }
                // Slot 2 has no module, so its box is disabled.
                Assert.False(ui.Get<CheckBox>("En2_ckb").Enabled);
                // Master_cbo lists only the slots found, in slot order.
                Assert.Equal(new[] { "Slot 0", "Slot 5" }, ui.Get<ComboBox>("Master_cbo").Items.Cast<string>());
            }
            FormDriver.Backplane();
            using (var ui = new FormDriver(new Form1()))
            {
                ui.Click("Search_btn");
                // An empty backplane gives the single no-modules box.
                Assert.Equal(new[] { "No modules on backplane" }, ui.Messages);
            }
        }

        [Fact]
        public void CheckingASlotInitsItAndEmptySlotIsUnchecked()
        {
            using (var ui = Start())
            {
                // Checking the box by hand inits slot 5 alone and makes it the only master choice.
                ui.Click("En5_ckb");
                Assert.Equal("3", ui.Text("Firm5_lab"));
                Assert.Equal(new[] { "Slot 5" }, ui.Get<ComboBox>("Master_cbo").Items.Cast<string>());

                ui.Click("En2_ckb");
                // An empty slot refuses the check, and the box comes back unchecked.
                Assert.Equal(new[] { "No module on slot 2" }, ui.Messages);
                Assert.False(ui.Get<CheckBox>("En2_ckb").Checked);
            }
        }

        [Fact]
        public void AllBoxesCopyToPresentSlotsAndEmptySlotBoxIsRefused()
        {
            using (var ui = Configured("2051"))
            {
                foreach (int slot in new[] { 0, 5 })
                {
                    // The All boxes reached slots 0 and 5 only, and slot 2 is left unset.
                    Assert.Equal(0, ui.Get<ComboBox>("Range" + slot + "_cbo").SelectedIndex);
                    Assert.Equal(6, ui.Get<ComboBox>("ChCnt" + slot + "_cbo").SelectedIndex);
                    Assert.Equal("2051", ui.Text("Target" + slot + "_txt"));
                }
                Assert.Equal(-1, ui.Get<ComboBox>("Range2_cbo").SelectedIndex);
                Assert.Equal("", ui.Text("Target2_txt"));

                ui.Pick("Range2_cbo", 1);
                ui.Pick("ChCnt2_cbo", 1);
                ui.Type("Target2_txt", "10");
                // Each edit on the empty slot may show the box, so only the distinct texts are
                // compared. Every value is then cleared back.
                Assert.Equal(new[] { "No module on slot 2" }, ui.Messages.Distinct());
                Assert.Equal(-1, ui.Get<ComboBox>("Range2_cbo").SelectedIndex);
                Assert.Equal(-1, ui.Get<ComboBox>("ChCnt2_cbo").SelectedIndex);
                Assert.Equal("", ui.Text("Target2_txt"));
            }
        }

        [Fact]
        public void SourceEnablesMasterAndRateOnlyForTrigOutputPin()
        {
            using (var ui = Configured("10"))
            {
                ui.Pick("Source_cbo", 1);
                // Any source other than the Trig-Output pin (index 0) disables the master and rate
                // boxes.
                Assert.False(ui.Get<Control>("Master_cbo").Enabled);
                Assert.False(ui.Get<Control>("Sample_Rate_txt").Enabled);

                ui.Pick("Source_cbo", 0);
                Assert.True(ui.Get<Control>("Master_cbo").Enabled);
                Assert.True(ui.Get<Control>("Sample_Rate_txt").Enabled);
                ui.Pick("Master_cbo", 1);
                // Master_Card holds the slot number of the picked item, 5 here, and not its index
                // 1.
                Assert.Equal(5, ui.Get<int>("Master_Card"));
            }
        }

        [Fact]
        public void StartReadsEverySlotInItsOwnThreadAndListsTheRows()
        {
            using (var ui = Scanned("2051"))
            {
                Assert.Equal(new[] { "Scan Finished" }, ui.Items("Description_list"));
                var rows = ui.Items("Data_list");
                // Each slot lists a header line and then 293 rows, since 2051 / 7 = 293 scans.
                Assert.Equal(2 + 2 * 293, rows.Count);
                Assert.Equal(new[] { "Slot 0", "[0000] " + Row(1, 2, 3, 4) }, rows.Take(2));
                // rows[293] is slot 0's last row, because its header sits at 0. Slot 5's header
                // follows at 294, and row indices have four digits.
                Assert.Equal("[0292] " + Row(1, 2, 3, 4), rows[293]);
                Assert.Equal(new[] { "Slot 5", "[0000] " + Row(-1, -2) }, rows.Skip(294).Take(2));
                Assert.Equal("[0292] " + Row(-1, -2), rows.Last());
            }
        }

        [Fact]
        public void SetAndStartAskForTheSettingsTheyNeed()
        {
            using (var ui = Start())
            {
                ui.Click("En5_ckb");
                ui.Type("Target5_txt", "10");
                // No channel count is picked for slot 5, so Start asks for it.
                ui.Click("Start_btn");
                ui.Pick("ChCnt5_cbo", 0);
                ui.Type("Target5_txt", "");
                // With a channel count but an empty target, Start shows the same box.
                ui.Click("Start_btn");
                ui.Type("Sample_Rate_txt", "");
                // An empty rate is refused by Set.
                ui.Click("Set_btn");

                Assert.Equal(new[] { "Please set channel count and target count for slot 5",
                    "Please set channel count and target count for slot 5", "Please input sample rate between 20~200K Hz" }, ui.Messages);
                Assert.Empty(ui.Items("Data_list"));
            }
        }

        [Fact]
        public void StopEndsAScanThatNeverFinishes()
        {
            // Slot 6 is set up by no test, so its scan cannot start and its reader waits.
            FormDriver.Backplane("6 1");
            using (var ui = new FormDriver(new Form1()))
            {
                ui.Click("En6_ckb");
                ui.Pick("ChCnt6_cbo", 0);
                ui.Type("Target6_txt", "10");
                // Stop is queued to run from the timer while Start's handler is still waiting on
                // the reader.
                ui.Later(() => ui.Click("Stop_btn"));
                ui.Click("Start_btn");

                Assert.DoesNotContain("Scan Finished", ui.Items("Description_list"));
                // Stop clears slot 6's run flag, and its thread must then end within 5 s; Join
                // returns false if it does not.
                Assert.False(ui.Get<bool[]>("Thread_flag")[6]);
                Assert.True(ui.Get<Thread[]>("Threads")[6].Join(5000));
            }
        }

        [Fact]
        public void SaveWritesEverySlotInHexThenFloatBesideTheExe()
        {
            using (var ui = Scanned("2051"))
            {
                string[] lines = ui.Saved();

                // There are two format headings, and under each of them two slots of one slot line
                // plus 293 rows: 2 + 4 * 294 lines.
                Assert.Equal(2 + 4 * 294, lines.Length);
                Assert.Equal(new[] { "HEX Format", "slot 0", HexLine(1, 2, 3, 4) }, lines.Take(3));
                // Slot 5's line follows slot 0's 294 lines, which start at 1, right after the
                // heading.
                Assert.Equal(new[] { "slot 5", HexLine(-1, -2) }, lines.Skip(295).Take(2));
                // The float block starts at 589, after 1 + 2 * 294 hex lines.
                Assert.Equal(new[] { "Float Format", "slot 0", FloatLine(1, 2, 3, 4) }, lines.Skip(589).Take(3));
                Assert.Equal(FloatLine(-1, -2), lines.Last());
            }
        }

        [Fact]
        public void ClearEmptiesTheLists()
        {
            // 14 samples make two scans of seven channels per slot.
            using (var ui = Scanned("14"))
            {
                ui.Click("Clear_Data_btn");
                ui.Click("Clear_Desc_btn");
                Assert.Empty(ui.Items("Data_list"));
                Assert.Empty(ui.Items("Description_list"));
            }
        }
    }
}
