/*
 * A step-by-step form for calibrating one analog input channel of the module in a chosen slot.
 * Picking a slot runs pac8012W.Init and stores slot. Picking a channel stores ch, and picking a
 * range stores gain and fills the grid of current and default gain/offset values for all 8
 * channels. The two Read steps each pair a meter voltage typed by the user with a raw reading
 * converted to volts, and the second one derives a new gain and offset. Test applies these values
 * to a fresh raw reading, and Save writes them to the module. The handlers share the fields slot,
 * ch, gain, x0 and y0, which start at zero, so the tabs are meant to be followed in order: slot,
 * then range, then positive read, then negative read, then Test or Save.
 */
using System;
using System.Windows.Forms;
using pac8012WNet;

namespace i8012W_Calibrate_AI
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three combo boxes and collects the per-channel labels into arrays, so that a
        /// channel number can index its gain/offset labels. The range handler depends on these
        /// arrays being filled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Int16 i;

            Slot_Index_cob.Items.Clear();
            for (i = 0; i < 8; i++)
            {
                Slot_Index_cob.Items.Add(String.Format("Slot {0}", i));
            }

            Range_cmb.Items.Clear();
            Range_cmb.Items.Add("+/-  5.0V");
            Range_cmb.Items.Add("+/- 10.0V");

            Channel_cmb.Items.Clear();
            for (i = 0; i < 8; i++)
            {
                Channel_cmb.Items.Add(String.Format("channel {0}", i));
            }

            U_G_Val[0] = U_G0_lab;
            U_G_Val[1] = U_G1_lab;
            U_G_Val[2] = U_G2_lab;
            U_G_Val[3] = U_G3_lab;
            U_G_Val[4] = U_G4_lab;
            U_G_Val[5] = U_G5_lab;
            U_G_Val[6] = U_G6_lab;
            U_G_Val[7] = U_G7_lab;

            U_O_Val[0] = U_O0_lab;
            U_O_Val[1] = U_O1_lab;
            U_O_Val[2] = U_O2_lab;
            U_O_Val[3] = U_O3_lab;
            U_O_Val[4] = U_O4_lab;
            U_O_Val[5] = U_O5_lab;
            U_O_Val[6] = U_O6_lab;
            U_O_Val[7] = U_O7_lab;

            D_G_Val[0] = D_G0_lab;
            D_G_Val[1] = D_G1_lab;
            D_G_Val[2] = D_G2_lab;
            D_G_Val[3] = D_G3_lab;
            D_G_Val[4] = D_G4_lab;
            D_G_Val[5] = D_G5_lab;
            D_G_Val[6] = D_G6_lab;
            D_G_Val[7] = D_G7_lab;

            D_O_Val[0] = D_O0_lab;
            D_O_Val[1] = D_O1_lab;
            D_O_Val[2] = D_O2_lab;
            D_O_Val[3] = D_O3_lab;
            D_O_Val[4] = D_O4_lab;
            D_O_Val[5] = D_O5_lab;
            D_O_Val[6] = D_O6_lab;
            D_O_Val[7] = D_O7_lab;
        }

        private void Slot_Index_cob_SelectedIndexChanged(object sender, EventArgs e)
        {
            int status=-1;
            short fpga_v=0;
            short libv=0;

            if (Slot_Index_cob.SelectedIndex != -1)
            {
                status = pac8012W.Init(Slot_Index_cob.SelectedIndex);
                // Init returns 0 on success. Only then is slot replaced, so a failed pick leaves
                // the previous slot in use.
                if (status == 0)
                {
                    slot = (short)Slot_Index_cob.SelectedIndex;

                    libv = pac8012W.LibVersion();
                    // The library version is shown in hexadecimal.
                    Lib_Ver_txt.Text = libv.ToString("X");
                    Lib_Date_txt.Text = pac8012W.LibDate();

                    fpga_v = pac8012W.FirmwareVersion(slot);
                    FPGA_1_txt.Text = fpga_v.ToString();
                }
                else
                {
                    MessageBox.Show(String.Format("There is no I-9012 series module in slot {0}", Slot_Index_cob.SelectedIndex));
                }
            }
        }

        private void Channel_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Channel_cmb.SelectedIndex != -1)
            {
                // Only stores the channel. The original-value labels on the last tab change only
                // on a range change, Restore or Save.
                ch = (short)Channel_cmb.SelectedIndex ;
            }
        }

        private void Range_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            short i;
            ushort gval = 0;
            short oval = 0;

            if (Range_cmb.SelectedIndex != -1)
            {
                // The index is used both as the range code passed to the library and as the index
                // into range_val: 0 is the 5 V range and 1 is the 10 V range.
                gain = (short)Range_cmb.SelectedIndex;

                for (i = 0; i < 8; i++)
                {
                    // The current values come from the driver, and the default values come from
                    // CAL.
                    pac8012W.ReadGainOffset(slot, i, gain, ref gval, ref oval);
                    U_G_Val[i].Text = gval.ToString();
                    U_O_Val[i].Text = oval.ToString();

                    CAL.ReadDefaultGainOffset(slot, i, gain, ref gval, ref oval);
                    D_G_Val[i].Text = gval.ToString();
                    D_O_Val[i].Text = oval.ToString();
                }

                // The selected channel's current values become the "original" values shown on the
                // last tab.
                O_G_txt.Text = U_G_Val[ch].Text;
                O_O_txt.Text = U_O_Val[ch].Text;
            }
        }

        private void Restore_btn_Click(object sender, EventArgs e)
        {
            short i;
            ushort gval = 0;
            short oval = 0;

            if (MessageBox.Show("Are you sure to restore defaults?", "Restore Checking", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CAL.RecoverDefaultSetting(slot);

                for (i = 0; i < 8; i++)
                {
                    // Only the current values for the selected range are re-read here. The default
                    // grid is left as it is.
                    pac8012W.ReadGainOffset(slot, i, gain, ref gval, ref oval);
                    U_G_Val[i].Text = gval.ToString();
                    U_O_Val[i].Text = oval.ToString();
                }

                O_G_txt.Text = U_G_Val[ch].Text;
                O_O_txt.Text = U_O_Val[ch].Text;
            }
        }


        private void Read_P_btn_Click(object sender, EventArgs e)
        {
            short[] raw = new short[8];

            if (x0_txt.Text != "")
            {
                // Only empty text is rejected. Any other text that is not a number makes
                // float.Parse throw.
                x0 = float.Parse(x0_txt.Text);
                // Reads all 8 channels into raw, which must hold at least 8 entries, then picks
                // the selected channel.
                CAL.ReadADRaw(slot, 8, gain, raw);
                // A raw count of 0x7FFF maps to the top of the range. For example, raw 16384 on
                // the 10 V range gives 16384/32767*10, about 5.0002 V.
                y0 = ((float)raw[ch] / 0x7FFF) * range_val[gain];
                y0_txt.Text = y0.ToString();
            }
            else
                MessageBox.Show("Please input the value of vlotage meter first");
        }

        private void Read_N_btn_Click(object sender, EventArgs e)
        {
            short[] raw = new short[8];

            if (x1_txt.Text != "")
            {
                x1 = float.Parse(x1_txt.Text);
                CAL.ReadADRaw(slot, 8, gain, raw);
                y1 = ((float)raw[ch] / 0x7FFF) * range_val[gain];
                y1_txt.Text = y1.ToString();

                // Fits a line through the two points so that meter = gain*reading + offset. For
                // example, with x0=9.5, y0=9.4, x1=-9.5 and y1=-9.6, the gain is -19/-19 = 1.0.
                // The offset is 0.1 V, which on the 10 V range becomes 0.1/10*32767+0.5, about
                // 328.2, truncated to 328.
                gval_f32 = (x1 - x0) / (y1 - y0);
                // The offset in volts is turned into raw counts, the unit the module adds it in.
                // The 0.5 is added so that the truncating cast to short below rounds positive
                // values to the nearest whole number.
                oval_f32 = (x1 - gval_f32 * y1) / range_val[gain] * 0x7FFF + 0.5f;

                // The gain is stored as a fraction scaled by 0x8000, so a gain of 1.0 becomes
                // 32768.
                New_Gain_val = (ushort)(gval_f32 * 0x8000);
                New_Offset_val = (short)oval_f32;

                N_G_txt.Text = New_Gain_val.ToString();
                N_O_txt.Text = New_Offset_val.ToString();
            }
            else
                MessageBox.Show("Please input the value of vlotage meter first");
        }

        private void Test_btn_Click(object sender, EventArgs e)
        {
            float ai_volts = 0;
            short[] raw = new short[8];
            int new_count = 0;
            
            CAL.ReadADRaw(slot, 8, gain, raw);

            // Reproduces the correction (raw*gain >> 15) + offset and clamps the result to the
            // short range. For example, raw 16000 with gain 32768 and offset 328 gives 16328,
            // which is about 4.983 V on the 10 V range.
            new_count = raw[ch] * New_Gain_val;
            new_count = new_count >> 15;
            new_count = new_count + New_Offset_val;

            if (new_count > 32767)
                new_count = 32767;
            else if (new_count < -32768)
                new_count = -32768;

            N_txt.Text = (((float)new_count / 32767) * range_val[gain]).ToString();

            // ReadAI returns volts using the gain and offset the module holds now, for comparison
            // with the new values.
            pac8012W.ReadAI(slot, ch, gain, ref ai_volts);
            O_txt.Text = ai_volts.ToString(); 
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            short status=0;
            ushort gval = 0;
            short oval = 0;

            if (MessageBox.Show("Are you sure to save new settings?", "Sace Checking", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A status of 0 means success. On success the values are read back from the
                // driver, so the labels show what the module actually holds.
                status = CAL.SetGainOffset(slot, ch, gain, New_Gain_val,New_Offset_val);
				 
                if (status == 0)
                {
                    MessageBox.Show("Save successed!!");

					pac8012W.ReadGainOffset(slot, ch, gain, ref gval, ref oval);
					U_G_Val[ch].Text = gval.ToString();
					U_O_Val[ch].Text = oval.ToString();

                    O_G_txt.Text = gval.ToString();
                    O_O_txt.Text = oval.ToString();
                }
                else
                    MessageBox.Show("Save failed!!");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    

    }
}
