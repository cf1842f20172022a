/*
 * Runs the AI calibration form against a one-module backplane whose channel 0 sees +9 V. The
 * backplane file is rewritten between the two calibration points so the module sees -9 V for the
 * second. Start picks the slot, the +/- 10 V range and channel 0. Calibrated then feeds the meter
 * readings to the positive and negative read buttons, which fill in the new gain and offset. The
 * tests check the gain and offset labels, the test readings, and the confirm and result boxes of
 * save and restore, all answered Yes by FormDriver.
 */
using System.Linq;
using i8012W_Calibrate_AI;
using Xunit;

namespace i8012W.Tests
{
    public class CalibrateAITests
    {
        // Raw count of 9 V on the +/- 10 V range, read back as volts.
        static readonly double Measured = FormDriver.Volts(9, 10);

        static FormDriver Start(int slot)
        {
            FormDriver.Backplane(slot + " 9");
            var ui = new FormDriver(new Form1());
            ui.Pick("Slot_Index_cob", slot);
            ui.Pick("Range_cmb", 1);
            ui.Pick("Channel_cmb", 0);
            return ui;
        }

        // The two calibration points: the meter reads 9.5 V, then -8.5 V, while the module sees +/-9 V:
        // a gain of 9 / Measured and an offset of 0.5 V, in counts of the +/- 10 V range.
        static FormDriver Calibrated(int slot)
        {
            var ui = Start(slot);
            ui.Type("x0_txt", "9.5");
            ui.Click("Read_P_btn");
            // Rewriting the file here makes the module see -9 V for the negative read.
            FormDriver.Backplane(slot + " -9");
            ui.Type("x1_txt", "-8.5");
            ui.Click("Read_N_btn");
            return ui;
        }

        [Fact]
        public void PickSlotShowsVersionsAndEmptySlotIsReported()
        {
            using (var ui = Start(3))
            {
                Assert.Equal("100", ui.Text("Lib_Ver_txt"));
                Assert.NotEqual("", ui.Text("Lib_Date_txt"));
                Assert.Equal("3", ui.Text("FPGA_1_txt"));

                ui.Pick("Slot_Index_cob", 0);
                Assert.Equal(new[] { "There is no I-9012 series module in slot 0" }, ui.Messages);
            }
        }

        [Fact]
        public void PickRangeShowsUserAndDefaultGainOffset()
        {
            using (var ui = Start(3))
            {
                for (int ch = 0; ch < 8; ch++)
                {
                    // These are the user gain and offset, then the default gain and offset, all at
                    // factory values before any save.
                    Assert.Equal(new[] { "32768", "0", "32768", "0" },
                        new[] { ui.Text("U_G" + ch + "_lab"), ui.Text("U_O" + ch + "_lab"), ui.Text("D_G" + ch + "_lab"), ui.Text("D_O" + ch + "_lab") });
                }
                Assert.Equal("32768", ui.Text("O_G_txt"));
                Assert.Equal("0", ui.Text("O_O_txt"));
            }
        }

        [Fact]
        public void ReadPositivePointShowsMeasuredVoltsAndNeedsTheMeterValue()
        {
            using (var ui = Start(3))
            {
                ui.Click("Read_P_btn");
                Assert.Equal(new[] { "Please input the value of vlotage meter first" }, ui.Messages);
                // Without a meter value the read is refused before anything is filled in.
                Assert.Equal("", ui.Text("y0_txt"));

                ui.Type("x0_txt", "9.5");
                ui.Click("Read_P_btn");
                Assert.Equal(Measured, double.Parse(ui.Text("y0_txt")), 4);
            }
        }

        [Fact]
        public void ReadNegativePointComputesNewGainAndOffset()
        {
            using (var ui = Calibrated(3))
            {
                Assert.Equal(-Measured, double.Parse(ui.Text("y1_txt")), 4);
                // The meter spans 18 V where the module measured 2 * Measured, so the gain is 9 /
                // Measured of the nominal 32768, about 32768.3. One count either way allows for
                // rounding.
                Assert.InRange(int.Parse(ui.Text("N_G_txt")), 9 / Measured * 32768 - 1, 9 / Measured * 32768 + 1);
                // 0.5 V on the 10 V scale is 1638.35 counts; adding 0.5 and truncating gives 1638.
                Assert.Equal(((int)(0.5 / 10 * 32767 + 0.5)).ToString(), ui.Text("N_O_txt"));
            }
        }

        [Fact]
        public void TestShowsNewReadingBesideStoredOne()
        {
            using (var ui = Calibrated(3))
            {
                ui.Click("Test_btn");
                // The new gain and offset turn the -9 V input into the meter's -8.5 V, while the
                // stored factory values still give -Measured.
                Assert.Equal(-8.5, double.Parse(ui.Text("N_txt")), 3);
                Assert.Equal(-Measured, double.Parse(ui.Text("O_txt")), 4);
            }
        }

        [Fact]
        public void SaveStoresNewValuesInTheModuleAndFailedStoreIsReported()
        {
            using (var ui = Calibrated(4))
            {
                string gain = ui.Text("N_G_txt");
                ui.Click("Save_btn");
                // The confirm box comes first, then the result box.
                Assert.Equal(new[] { "Are you sure to save new settings?", "Save successed!!" }, ui.Messages);
                Assert.Equal(gain, ui.Text("U_G0_lab"));
                Assert.Equal(gain, ui.Text("O_G_txt"));

                // ReadAI now applies the stored values too.
                ui.Click("Test_btn");
                // After the save the stored values equal the new ones, so both readings match.
                Assert.Equal(double.Parse(ui.Text("N_txt")), double.Parse(ui.Text("O_txt")), 4);
            }
            FormDriver.Backplane("4 9");
            using (var ui = new FormDriver(new Form1()))
            {
                // Slot 0 stays in use after the module there is not found.
                ui.Pick("Slot_Index_cob", 0);
                ui.Click("Save_btn");
                // The failure box is the last message because the confirm box comes before it.
                Assert.Equal("Save failed!!", ui.Messages.Last());
            }
        }

        [Fact]
        public void RestoreDefaultsBringsFactoryValuesBack()
        {
            using (var ui = Calibrated(3))
            {
                ui.Click("Save_btn");
                // Saving the calibration left a nonzero user offset, so the restore below has
                // something to undo.
                Assert.NotEqual("0", ui.Text("U_O0_lab"));
                ui.Messages.Clear();

                ui.Click("Restore_btn");
                Assert.Equal(new[] { "Are you sure to restore defaults?" }, ui.Messages);
                Assert.Equal("32768", ui.Text("U_G0_lab"));
                Assert.Equal("0", ui.Text("U_O0_lab"));
                Assert.Equal("32768", ui.Text("O_G_txt"));

                // Slot 0, found empty when picked: its reset fails and says so.
                ui.Pick("Slot_Index_cob", 0);
                Assert.NotEqual(0, new pac_i8012W_Cal().RecoverDefaultSetting(0));
            }
        }
    }
}
