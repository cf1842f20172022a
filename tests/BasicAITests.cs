/*
 * Drives the basic AI sample through FormDriver on a backplane with two modules. Each line of the
 * backplane gives a slot and then its channel volts: slot 5 has one channel at 1 V, and slot 2 has
 * the eight Inputs. Each test starts a fresh form and picks a slot, range or button as a user
 * would. It then checks the text boxes, the message boxes FormDriver answered, and the last step
 * in Description_list.
 */
using System.Globalization;
using System.Linq;
using i8012W_Basic_Csharp;
using Xunit;

namespace i8012W.Tests
{
    public class BasicAITests
    {
        /// <summary>
        /// These are the volts on channels 0 to 7 of slot 2. All lie within +/- 5 V, so the +/- 5 V
        /// range reads them without clipping.
        /// </summary>
        static readonly double[] Inputs = { 1.25, -2.5, 3.75, -4, 0.5, -0.5, 4.5, -4.75 };

        static FormDriver Start()
        {
            FormDriver.Backplane("5 1", "2 " + string.Join(" ", Inputs.Select(v => v.ToString(CultureInfo.InvariantCulture))));
            return new FormDriver(new Form1());
        }

        [Fact]
        public void StartShowsLibraryVersionInHexAndDateAndSteps()
        {
            using (var ui = Start())
            {
                Assert.Equal("100", ui.Text("LibVer_txt"));
                Assert.NotEqual("", ui.Text("LibDate_txt"));
                Assert.Equal("1. Select slot", ui.Items("Description_list").Last());
            }
        }

        [Fact]
        public void PickSlotShowsFirmwareAndEmptySlotIsNotFound()
        {
            using (var ui = Start())
            {
                ui.Pick("Slot_cbo", 2);
                Assert.Equal("3", ui.Text("FirmVer_txt"));
                Assert.Equal("2. Select Range", ui.Items("Description_list").Last());

                ui.Pick("Slot_cbo", 1);
                // Picking empty slot 1 right after slot 2 gives exactly this one box, so picking
                // slot 2 showed none.
                Assert.Equal(new[] { "Cmt not find Module" }, ui.Messages);
            }
        }

        [Fact]
        public void AutoSearchUsesLowestSlotWithModuleAndSaysWhenThereIsNone()
        {
            using (var ui = Start())
            {
                // Index 8 of Slot_cbo is the auto search. Slot 2 is reported although slot 5 also
                // holds a module, because slot 2 is the lower one.
                ui.Pick("Slot_cbo", 8);
                Assert.Equal(new[] { "Find Module on slot 2" }, ui.Messages);
                Assert.Equal("3", ui.Text("FirmVer_txt"));
                ui.Pick("Range_cbo", 0);
                ui.Click("btnAIHex");
                // Volts(1.25, 5) goes through the count 8192 (1.25 / 5 * 32767 = 8191.75,
                // rounded). That count reads back as 8192 / 32767 * 5 = 1.250038 V, and the check
                // keeps four decimals.
                Assert.Equal(FormDriver.Volts(1.25, 5), double.Parse(ui.Text("AI0_txt")), 4);
            }
            // With no lines the backplane holds no module, so the new form's auto search finds
            // nothing.
            FormDriver.Backplane();
            using (var ui = new FormDriver(new Form1()))
            {
                ui.Pick("Slot_cbo", 8);
                Assert.Equal(new[] { "Cmt not find Module" }, ui.Messages);
            }
        }

        [Fact]
        public void PickRangeShowsGainAndOffsetOfAllChannels()
        {
            using (var ui = Start())
            {
                ui.Pick("Slot_cbo", 2);
                ui.Pick("Range_cbo", 1);
                for (int ch = 0; ch < 8; ch++)
                {
                    // Every channel shows the factory gain 32768 and offset 0.
                    Assert.Equal("32768", ui.Text("C" + ch + "G_lab"));
                    Assert.Equal("0", ui.Text("C" + ch + "O_lab"));
                }
                Assert.Equal("3. Click 'Read AI' button", ui.Items("Description_list").Last());
            }
        }

        [Fact]
        public void ReadAIShowsCalibratedVoltsOfTheRange()
        {
            using (var ui = Start())
            {
                ui.Pick("Slot_cbo", 2);
                ui.Pick("Range_cbo", 0);
                ui.Click("btnAIHex");
                for (int ch = 0; ch < 8; ch++)
                    Assert.Equal(FormDriver.Volts(Inputs[ch], 5), double.Parse(ui.Text("AI" + ch + "_txt")), 4);

                // Index 1 is the +/- 10 V range, so the same -4.75 V on channel 7 is counted on
                // the 10 V scale.
                ui.Pick("Range_cbo", 1);
                ui.Click("btnAIHex");
                Assert.Equal(FormDriver.Volts(-4.75, 10), double.Parse(ui.Text("AI7_txt")), 4);
            }
        }
    }
}
