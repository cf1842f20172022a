/*
 * A Windows Forms demo that drives an analog input module through the pac8012W library. Loading
 * fills the range and slot lists and shows the library version and date. Choosing a slot
 * initializes the module there, or probes slots 0 to 7, and then shows its firmware version.
 * Choosing a range reads each channel's gain and offset into the label rows, and Read AI reads the
 * eight channel values into the text boxes. The handlers share the slot and range fields, so the
 * steps run in the order slot, range, then read, as the step list shown on load tells the user.
 */
using System;
using System.Windows.Forms;
using pac8012WNet;

namespace i8012W_Basic_Csharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Changes only when Init succeeds on the slot picked in Slot_cbo. After a failure, the
        /// previous slot stays in use.
        /// </summary>
        short slot = 0;
        short FirmVer = 0;
        short LibVer = 0;
        string LibDate = "";
        /// <summary>
        /// Stays -1 until a range is picked; Read AI asks for one until then.
        /// </summary>
        short range = (-1);

        /// <summary>
        /// Each index in this array matches the Range_cbo index, which is passed to the library as
        /// the range code, so 0 is +/- 5V and 1 is +/- 10V.
        /// </summary>
        string[] RangeStr = new string[2];
        /// <summary>
        /// Entries 0 to 7 map to the same slot number, and entry 8 selects the auto search branch.
        /// </summary>
        string[] SlotStr = new string[9];

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            int i=0;
            Description_list.Items.Add("This demo tells the Analog Input function.");
            Description_list.Items.Add("Please follow the below steps.");
            Description_list.Items.Add("1. Select slot");

            RangeStr[0] = "+/- 5V";
            RangeStr[1] = "+/- 10V";

            SlotStr[0] = "Slot 0";
            SlotStr[1] = "Slot 1";
            SlotStr[2] = "Slot 2";
            SlotStr[3] = "Slot 3";
            SlotStr[4] = "Slot 4";
            SlotStr[5] = "Slot 5";
            SlotStr[6] = "Slot 6";
            SlotStr[7] = "Slot 7";
            SlotStr[8] = "Auto Search";

            for (i = 0; i < 2; i++)
                Range_cbo.Items.Add(RangeStr[i]);

            for (i = 0; i < 9; i++)
                Slot_cbo.Items.Add(SlotStr[i]);

            //Read library version 
            LibVer = pac8012W.LibVersion();
            // The version is shown in hexadecimal, so a value of 0x0105 displays as 105.
            LibVer_txt.Text = LibVer.ToString("X");


            // Read library released time
            LibDate = pac8012W.LibDate();
            LibDate_txt.Text = LibDate;
        }

        private void Slot_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //i8012W communicate with Main CPU in multiple slot base computer on isolation
            int res = 0;
            short i = 0;
            string FindMSg = "";
            // Kept so that a failed Init can put back the slot that last worked.
            short last_slot = slot;

            slot = ((short)(Slot_cbo.SelectedIndex));

            // Index 8 probes slots 0 to 7 in order and keeps the first one where Init returns 0.
            if (slot == 8)
            {
                // auto search slot index 
                for (i = 0; i < 8; i++)
                {
                    res = pac8012W.Init(i);
                    if (res == 0)
                    {
                        slot = i;
                        FindMSg = string.Format("Find Module on slot {0}" , slot);
                        MessageBox.Show(FindMSg);
                        break;
                    }
                }

                // The loop reassigns slot only on success, and then slot is below 8, so a value
                // still equal to 8 means no slot answered.
                if (slot == 8)
                {
                    slot = last_slot;
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }
            else 
            { 
                // Initialize i-8012W and check communication status
                res = pac8012W.Init(slot);
                if (res != 0)
                {
                    slot = last_slot;
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }

            // Read firmware version
            FirmVer = pac8012W.FirmwareVersion(slot);
            // The firmware version is shown in decimal, unlike the hexadecimal library version.
            FirmVer_txt.Text = FirmVer.ToString();


            Description_list.Items.Add("2. Select Range");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Range_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            short i;
            ushort gain = 0;
            short offset = 0;

            Label[] lbl_Gain = new Label[8];
            Label[] lbl_Offset = new Label[8];

            //Input gain cailbration
            lbl_Gain[0] = C0G_lab;
            lbl_Gain[1] = C1G_lab;
            lbl_Gain[2] = C2G_lab;
            lbl_Gain[3] = C3G_lab;
            lbl_Gain[4] = C4G_lab;
            lbl_Gain[5] = C5G_lab;
            lbl_Gain[6] = C6G_lab;
            lbl_Gain[7] = C7G_lab;

            //input offset cailbration
            lbl_Offset[0] = C0O_lab;
            lbl_Offset[1] = C1O_lab;
            lbl_Offset[2] = C2O_lab;
            lbl_Offset[3] = C3O_lab;
            lbl_Offset[4] = C4O_lab;
            lbl_Offset[5] = C5O_lab;
            lbl_Offset[6] = C6O_lab;
            lbl_Offset[7] = C7O_lab;

            range = (short)Range_cbo.SelectedIndex;

            //Read all channel calibration gain and offset
            for (i = 0; i < 8; i++)
            {
                // Gain and offset are filled by reference and reused on each pass, so each
                // channel's pair reaches its labels before the next read overwrites them.
                pac8012W.ReadGainOffset(slot, i, range, ref gain, ref offset);
                lbl_Gain[i].Text = Convert.ToString(gain);
                lbl_Offset[i].Text = Convert.ToString(offset);
                // Lets the form repaint between channel reads, so the labels update one by one.
                Application.DoEvents();
            }

            Description_list.Items.Add("3. Click \'Read AI\' button");
        }

        private void btnAIHex_Click(object sender, EventArgs e)
        {
            TextBox[] AI_txt = new TextBox[8];
            short i;

            float f_data = 0f;

            AI_txt[0] = AI0_txt;
            AI_txt[1] = AI1_txt;
            AI_txt[2] = AI2_txt;
            AI_txt[3] = AI3_txt;
            AI_txt[4] = AI4_txt;
            AI_txt[5] = AI5_txt;
            AI_txt[6] = AI6_txt;
            AI_txt[7] = AI7_txt;

            // Only the range is checked here, and slot keeps its default of 0 if no slot was
            // picked.
            if (range == -1)
            {
                MessageBox.Show("Please select range first");
                return;
            }

            //Read all channel analog input
            for (i = 0; i < 8; i++)
            {
                // Each channel's value comes back by reference in f_data and is shown with
                // current-culture number formatting.
                pac8012W.ReadAI(slot, i, range, ref f_data);
                AI_txt[i].Text = Convert.ToString(f_data);
                Application.DoEvents();
            }
        }
    }
}
