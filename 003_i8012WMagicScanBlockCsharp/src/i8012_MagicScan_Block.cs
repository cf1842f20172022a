/*
 * A Windows Forms demo that walks a user through configuring and running a block acquisition on an
 * analog-input module through the pac8012WNet.pac8012W library. Each combo box handler stores its
 * choice in a field and appends the next instruction to Description_list. Set_btn passes those
 * fields and the typed sample rate to ConfigMagicScan. Start_btn reads the raw samples between
 * StartMagicScan and StopMagicScan, and Show_AI calibrates them into per-channel rows and lists
 * them. Save_btn writes those rows to a text file beside the executable. The expected order is
 * slot, range, channel count, trigger mode and, for external trigger, source, then Set, Start and
 * Save.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace i8012W_MagicScan_Block_Csharp
{
    public class i8012_MagicScan_Block : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox Target_Count_txt;

        private System.Windows.Forms.TextBox Sample_Rate_txt;

        private System.Windows.Forms.Button Clear_Desc_btn;

        private System.Windows.Forms.Button Clear_Data_btn;

        private System.Windows.Forms.Button Exit_btn;

        private System.Windows.Forms.Button Save_btn;

        private System.Windows.Forms.ListBox Data_list;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Button Start_btn;

        private System.Windows.Forms.Button Set_btn;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.ComboBox Source_cbo;

        private System.Windows.Forms.Label Source_lab;

        private System.Windows.Forms.ComboBox Trig_cbo;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.ComboBox ChCnt_cbo;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.ListBox Description_list;

        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Label LibDate_txt;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label FirmVer_txt;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label LibVer_txt;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.ComboBox Range_cbo;

        private System.Windows.Forms.ComboBox Slot_cbo;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Index picked in Slot_cbo, where 8 means auto search. After a successful search it holds
        /// the slot that was found; if none is found it stays 8.
        /// </summary>
        private int slot;

        /// <summary>
        /// Holds -1 until a range is picked. Otherwise it is the Range_cbo index, which is passed
        /// as-is to ConfigMagicScan and the calibration calls.
        /// </summary>
        private int range = -1;

        /// <summary>
        /// Number of channels, 1 to 8, taken from the combo index plus one. It stays 0 until
        /// chosen, which Start_btn_Click checks for.
        /// </summary>
        private int chcnt;

        /// <summary>
        /// Holds 0 for internal and 1 for external trigger, following the order of TrigStr. It
        /// holds -1 until chosen.
        /// </summary>
        private int trigmode = -1;

        /// <summary>
        /// Holds 0 when the module's own trigger-output pin drives the trigger, which makes
        /// Start_btn_Click enable and disable trigger output around the read.
        /// </summary>
        private int ext_source = -1;

        private short FirmVer;

        private short LibVer;

        private string LibDate = "";

        /// <summary>
        /// Number of raw samples to read in one block, across all channels together.
        /// </summary>
        private uint target_count;

        private uint read_count;

        /// <summary>
        /// Number of rows in HexData and floatData. It stays 0 until Show_AI runs, so
        /// Save_btn_Click writes only its two headings before any scan.
        /// </summary>
        private uint DataCount;

        /// <summary>
        /// Replaced in Start_btn_Click by an array of exactly target_count elements, and filled
        /// channel-interleaved by ReadFIFOBlock.
        /// </summary>
        private short[] RawData = new short[80000];

        /// <summary>
        /// Indexed [channel, row]. Show_AI reallocates this array for every scan.
        /// </summary>
        private short[,] HexData = new short[8, 10000];

        private float[,] floatData = new float[8, 10000];

        /// <summary>
        /// Entry 8 is the auto-search choice that Slot_cbo_SelectedIndexChanged tests for by index.
        /// </summary>
        private string[] SlotStr = new string[9];

        private string[] RangeStr = new string[2];

        private string[] ChCntStr = new string[8];

        private string[] TrigStr = new string[2];

        private string[] SourceStr = new string[2];

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and names the controls, then wires every button and combo handler
        /// plus the form's Load event. SuspendLayout and ResumeLayout keep the form from relaying
        /// out after each control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.Target_Count_txt = new System.Windows.Forms.TextBox();
            this.Sample_Rate_txt = new System.Windows.Forms.TextBox();
            this.Clear_Desc_btn = new System.Windows.Forms.Button();
            this.Clear_Data_btn = new System.Windows.Forms.Button();
            this.Exit_btn = new System.Windows.Forms.Button();
            this.Save_btn = new System.Windows.Forms.Button();
            this.Data_list = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Start_btn = new System.Windows.Forms.Button();
            this.Set_btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Source_cbo = new System.Windows.Forms.ComboBox();
            this.Source_lab = new System.Windows.Forms.Label();
            this.Trig_cbo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ChCnt_cbo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Description_list = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.LibDate_txt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.FirmVer_txt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LibVer_txt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Range_cbo = new System.Windows.Forms.ComboBox();
            this.Slot_cbo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Target_Count_txt
            // 
            this.Target_Count_txt.Location = new System.Drawing.Point(334, 146);
            this.Target_Count_txt.Multiline = true;
            this.Target_Count_txt.Name = "Target_Count_txt";
            this.Target_Count_txt.Size = new System.Drawing.Size(100, 20);
            this.Target_Count_txt.TabIndex = 601;
            // 
            // Sample_Rate_txt
            // 
            this.Sample_Rate_txt.Location = new System.Drawing.Point(109, 146);
            this.Sample_Rate_txt.Multiline = true;
            this.Sample_Rate_txt.Name = "Sample_Rate_txt";
            this.Sample_Rate_txt.Size = new System.Drawing.Size(100, 20);
            this.Sample_Rate_txt.TabIndex = 600;
            // 
            // Clear_Desc_btn
            // 
            this.Clear_Desc_btn.Location = new System.Drawing.Point(355, 173);
            this.Clear_Desc_btn.Name = "Clear_Desc_btn";
            this.Clear_Desc_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Desc_btn.TabIndex = 599;
            this.Clear_Desc_btn.Text = "Clear";
            this.Clear_Desc_btn.Click += new System.EventHandler(this.Clear_Desc_btn_Click);
            // 
            // Clear_Data_btn
            // 
            this.Clear_Data_btn.Location = new System.Drawing.Point(3, 402);
            this.Clear_Data_btn.Name = "Clear_Data_btn";
            this.Clear_Data_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Data_btn.TabIndex = 598;
            this.Clear_Data_btn.Text = "Clear";
            this.Clear_Data_btn.Click += new System.EventHandler(this.Clear_Data_btn_Click);
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(711, 402);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(100, 20);
            this.Exit_btn.TabIndex = 597;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(109, 402);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(100, 20);
            this.Save_btn.TabIndex = 596;
            this.Save_btn.Text = "Save to txt";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Data_list
            // 
            this.Data_list.Location = new System.Drawing.Point(3, 199);
            this.Data_list.Name = "Data_list";
            this.Data_list.Size = new System.Drawing.Size(808, 194);
            this.Data_list.TabIndex = 595;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(228, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.Text = "Target Count";
            // 
            // Start_btn
            // 
            this.Start_btn.Location = new System.Drawing.Point(109, 173);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(100, 20);
            this.Start_btn.TabIndex = 594;
            this.Start_btn.Text = "Start";
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);
            // 
            // Set_btn
            // 
            this.Set_btn.Location = new System.Drawing.Point(3, 173);
            this.Set_btn.Name = "Set_btn";
            this.Set_btn.Size = new System.Drawing.Size(100, 20);
            this.Set_btn.TabIndex = 593;
            this.Set_btn.Text = "Set";
            this.Set_btn.Click += new System.EventHandler(this.Set_btn_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.Text = "Sample Rate";
            // 
            // Source_cbo
            // 
            this.Source_cbo.Location = new System.Drawing.Point(334, 116);
            this.Source_cbo.Name = "Source_cbo";
            this.Source_cbo.Size = new System.Drawing.Size(100, 23);
            this.Source_cbo.TabIndex = 592;
            this.Source_cbo.SelectedIndexChanged += new System.EventHandler(this.Source_cbo_SelectedIndexChanged);
            // 
            // Source_lab
            // 
            this.Source_lab.Location = new System.Drawing.Point(228, 116);
            this.Source_lab.Name = "Source_lab";
            this.Source_lab.Size = new System.Drawing.Size(100, 20);
            this.Source_lab.Text = "Source Type";
            // 
            // Trig_cbo
            // 
            this.Trig_cbo.Location = new System.Drawing.Point(109, 116);
            this.Trig_cbo.Name = "Trig_cbo";
            this.Trig_cbo.Size = new System.Drawing.Size(100, 23);
            this.Trig_cbo.TabIndex = 591;
            this.Trig_cbo.SelectedIndexChanged += new System.EventHandler(this.Trig_cbo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Trig Mode";
            // 
            // ChCnt_cbo
            // 
            this.ChCnt_cbo.Location = new System.Drawing.Point(109, 90);
            this.ChCnt_cbo.Name = "ChCnt_cbo";
            this.ChCnt_cbo.Size = new System.Drawing.Size(100, 23);
            this.ChCnt_cbo.TabIndex = 590;
            this.ChCnt_cbo.SelectedIndexChanged += new System.EventHandler(this.ChCnt_cbo_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Channel Count";
            // 
            // Description_list
            // 
            this.Description_list.Location = new System.Drawing.Point(461, 9);
            this.Description_list.Name = "Description_list";
            this.Description_list.Size = new System.Drawing.Size(350, 178);
            this.Description_list.TabIndex = 589;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(228, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.Text = "Library Date";
            // 
            // LibDate_txt
            // 
            this.LibDate_txt.BackColor = System.Drawing.Color.White;
            this.LibDate_txt.Location = new System.Drawing.Point(334, 9);
            this.LibDate_txt.Name = "LibDate_txt";
            this.LibDate_txt.Size = new System.Drawing.Size(100, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "Select Range";
            // 
            // FirmVer_txt
            // 
            this.FirmVer_txt.BackColor = System.Drawing.Color.White;
            this.FirmVer_txt.Location = new System.Drawing.Point(334, 38);
            this.FirmVer_txt.Name = "FirmVer_txt";
            this.FirmVer_txt.Size = new System.Drawing.Size(100, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(228, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "Firmware";
            // 
            // LibVer_txt
            // 
            this.LibVer_txt.BackColor = System.Drawing.Color.White;
            this.LibVer_txt.Location = new System.Drawing.Point(109, 9);
            this.LibVer_txt.Name = "LibVer_txt";
            this.LibVer_txt.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Library Version";
            // 
            // Range_cbo
            // 
            this.Range_cbo.Location = new System.Drawing.Point(109, 64);
            this.Range_cbo.Name = "Range_cbo";
            this.Range_cbo.Size = new System.Drawing.Size(100, 23);
            this.Range_cbo.TabIndex = 588;
            this.Range_cbo.SelectedIndexChanged += new System.EventHandler(this.Range_cbo_SelectedIndexChanged);
            // 
            // Slot_cbo
            // 
            this.Slot_cbo.Location = new System.Drawing.Point(109, 38);
            this.Slot_cbo.Name = "Slot_cbo";
            this.Slot_cbo.Size = new System.Drawing.Size(100, 23);
            this.Slot_cbo.TabIndex = 587;
            this.Slot_cbo.SelectedIndexChanged += new System.EventHandler(this.Slot_cbo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "I-9012 slot Index";
            // 
            // i8012_MagicScan_Block
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(818, 426);
            this.Controls.Add(this.Target_Count_txt);
            this.Controls.Add(this.Sample_Rate_txt);
            this.Controls.Add(this.Clear_Desc_btn);
            this.Controls.Add(this.Clear_Data_btn);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.Save_btn);
            this.Controls.Add(this.Data_list);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Start_btn);
            this.Controls.Add(this.Set_btn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Source_cbo);
            this.Controls.Add(this.Source_lab);
            this.Controls.Add(this.Trig_cbo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ChCnt_cbo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Description_list);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LibDate_txt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.FirmVer_txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LibVer_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Range_cbo);
            this.Controls.Add(this.Slot_cbo);
            this.Controls.Add(this.label1);
            this.Name = "i8012_MagicScan_Block";
            this.Text = "i8012_MagicScan_Block";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }

        public i8012_MagicScan_Block()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every combo box from its string array in index order, so each handler can map
        /// SelectedIndex straight back to a setting. It then shows the library version and date.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            int i = 0;
            this.Description_list.Items.Add("This demo tells the Magic Scan function.");
            this.Description_list.Items.Add("Please follow the below steps.");
            this.Description_list.Items.Add("1. Select slot");
            this.SlotStr[0] = "Slot 0";
            this.SlotStr[1] = "Slot 1";
            this.SlotStr[2] = "Slot 2";
            this.SlotStr[3] = "Slot 3";
            this.SlotStr[4] = "Slot 4";
            this.SlotStr[5] = "Slot 5";
            this.SlotStr[6] = "Slot 6";
            this.SlotStr[7] = "Slot 7";
            this.SlotStr[8] = "Auto Search";
            this.RangeStr[0] = "+/- 5V";
            this.RangeStr[1] = "+/- 10V";
            this.ChCntStr[0] = "1 Channel";
            this.ChCntStr[1] = "2 Channels";
            this.ChCntStr[2] = "3 Channels";
            this.ChCntStr[3] = "4 Channels";
            this.ChCntStr[4] = "5 Channels";
            this.ChCntStr[5] = "6 Channels";
            this.ChCntStr[6] = "7 Channels";
            this.ChCntStr[7] = "8 Channels";
            this.TrigStr[0] = "Internal Trigger";
            this.TrigStr[1] = "External Trigger";
            this.SourceStr[0] = "Trig-Output Pin";
            this.SourceStr[1] = "Other device";
            for (i = 0; i < 9; i++)
            {
                this.Slot_cbo.Items.Add(this.SlotStr[i]);
            }
            for (i = 0; i < 2; i++)
            {
                this.Range_cbo.Items.Add(this.RangeStr[i]);
            }
            for (i = 0; i < 8; i++)
            {
                this.ChCnt_cbo.Items.Add(this.ChCntStr[i]);
            }
            for (i = 0; i < 2; i++)
            {
                this.Trig_cbo.Items.Add(this.TrigStr[i]);
            }
            for (i = 0; i < 2; i++)
            {
                this.Source_cbo.Items.Add(this.SourceStr[i]);
            }
            this.LibVer = pac8012WNet.pac8012W.LibVersion();
            // The library version is shown in hexadecimal; the firmware version is shown in
            // decimal further on.
            this.LibVer_txt.Text = this.LibVer.ToString("X");
            this.LibDate = pac8012WNet.pac8012W.LibDate();
            this.LibDate_txt.Text = this.LibDate;
        }

        /// <summary>
        /// Initialises the chosen slot, or in auto search the first slot whose Init returns 0. Only
        /// on success does it read the firmware version and list the next step.
        /// </summary>
        private void Slot_cbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int err = 0;
            short i = 0;
            string find_msg = "";
            this.slot = this.Slot_cbo.SelectedIndex;
            if (this.slot == 8)
            {
                i = 0;
                // Slots 0 to 7 are tried in order, and the first one that succeeds stops the
                // search. For example, if Init fails on slots 0 and 1 and succeeds on slot 2, then
                // slot becomes 2.
                while (i < 8)
                {
                    err = pac8012WNet.pac8012W.Init(i);
                    if (err == 0)
                    {
                        this.slot = i;
                        find_msg = string.Format("Find Module on slot {0}", this.slot);
                        MessageBox.Show(find_msg);
                        break;
                    }
                    i += 1;
                }
                // slot can still be 8 here only if every Init call failed, in which case the
                // firmware version is left untouched.
                if (this.slot == 8)
                {
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }
            else
            {
                err = pac8012WNet.pac8012W.Init(this.slot);
                if (err != 0)
                {
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }
            this.FirmVer = pac8012WNet.pac8012W.FirmwareVersion(this.slot);
            this.FirmVer_txt.Text = this.FirmVer.ToString();
            this.Description_list.Items.Add("2. Select Range");
        }

        private void Range_cbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.range = this.Range_cbo.SelectedIndex;
            this.Description_list.Items.Add("3. Select Channel Count");
        }

        private void ChCnt_cbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // For example, selecting "3 Channels" at index 2 gives chcnt 3.
            this.chcnt = this.ChCnt_cbo.SelectedIndex + 1;
            this.Description_list.Items.Add("4. Select Trig Mode");
        }

        private void Trig_cbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.trigmode = this.Trig_cbo.SelectedIndex;
            // Internal trigger hides the source controls. The earlier ext_source value can then
            // stay set, but it has no effect because Start_btn_Click also requires trigmode 1.
            if (this.trigmode == 0)
            {
                this.Source_lab.Enabled = false;
                this.Source_lab.Visible = false;
                this.Source_cbo.Enabled = false;
                this.Source_cbo.Visible = false;
                this.Description_list.Items.Add("5. Input Sample Rate and Target Count");
                this.Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
                this.Description_list.Items.Add("Target Count : 1 ~ 10000");
                return;
            }
            this.Source_lab.Enabled = true;
            this.Source_lab.Visible = true;
            this.Source_cbo.Enabled = true;
            this.Source_cbo.Visible = true;
            this.Description_list.Items.Add("5. Select External Source");
        }

        private void Source_cbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ext_source = this.Source_cbo.SelectedIndex;
            this.Description_list.Items.Add("Please make sure the External signal is connected with Trig-Input Pin");
            if (this.ext_source == 0)
            {
                this.Description_list.Items.Add("6. Input Sample Rate and Target Count");
                this.Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
                this.Description_list.Items.Add("Target Count : 1 ~ 10000");
                return;
            }
            this.Description_list.Items.Add("Please adjust the frequency of the external source");
            this.Description_list.Items.Add("And Input Target Count");
            this.Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
            this.Description_list.Items.Add("Target Count : 1 ~ 10000");
        }

        private void Set_btn_Click(object sender, System.EventArgs e)
        {
            uint sampleRate = 0;
            uint retrate = 0;
            // Empty, non-numeric or negative text is refused here, and so is a setup that the
            // module refuses, so the next step is listed only for a configured scan.
            if (!uint.TryParse(this.Sample_Rate_txt.Text, out sampleRate))
            {
                MessageBox.Show("Please input Sample Rate 20 ~ 200000 Hz");
                return;
            }
            // The stored fields go to the module unchanged, so a range or trigger mode left at -1
            // is passed as -1. retrate receives a value through ref, but the code does not use it
            // further.
            if (pac8012WNet.pac8012W.ConfigMagicScan(this.slot, this.range, this.chcnt, this.trigmode, sampleRate, ref retrate) != 0)
            {
                MessageBox.Show("Set failed! Please check range, channel count, trig mode and sample rate.");
                return;
            }
            // The instruction listed next depends on the trigger path: internal trigger, external
            // trigger from the trigger-output pin, or external trigger from another device.
            if (this.trigmode == 0)
            {
                this.Description_list.Items.Add("7. Click 'Start' button");
                return;
            }
            if (this.ext_source == 0)
            {
                this.Description_list.Items.Add("8. Click 'Start' button");
                return;
            }
            this.Description_list.Items.Add("8. Output external signal and click 'Start' button");
        }

        private void Start_btn_Click(object sender, System.EventArgs e)
        {
            int err = 0;
            // Empty, non-numeric or negative text is refused, and so is a missing channel count,
            // which Show_AI divides by, before the scan is started.
            if (!uint.TryParse(this.Target_Count_txt.Text, out this.target_count))
            {
                MessageBox.Show("Please input Target Count 1 ~ 10000");
                return;
            }
            if (this.chcnt == 0)
            {
                MessageBox.Show("Please select Channel Count");
                return;
            }
            // RawData is sized to exactly target_count before ReadFIFOBlock fills it.
            this.RawData = new short[this.target_count];
            // Scanning starts before trigger output is enabled, so the module is already running
            // when the module's own pin begins to fire.
            pac8012WNet.pac8012W.StartMagicScan(this.slot);
            if (this.trigmode == 1 && this.ext_source == 0)
            {
                pac8012WNet.pac8012W.EnableTrigOut(this.slot);
            }
            // ReadFIFOBlock fills RawData and reports through ref how many samples it read into
            // read_count.
            err = pac8012WNet.pac8012W.ReadFIFOBlock(this.slot, this.RawData, this.target_count, ref this.read_count);
            // StopMagicScan and DisableTrigOut run for every return value. A return of -2 is
            // reported as a full FIFO, and Show_AI runs only on 0.
            pac8012WNet.pac8012W.StopMagicScan(this.slot);
            if (this.trigmode == 1 && this.ext_source == 0)
            {
                pac8012WNet.pac8012W.DisableTrigOut(this.slot);
            }
            if (err == -2)
            {
                MessageBox.Show("FIFO Full! Please use a lower rate and try again.");
                return;
            }
            if (err != 0)
            {
                MessageBox.Show("Read FIFO failed! Please check the settings and try again.");
                return;
            }
            this.Show_AI();
        }

        private void Show_AI()
        {
            // Converts the interleaved raw block into calibrated hex and float values per channel,
            // then adds one line per row to Data_list.
            int ch = 0;
            uint cnt = 0u;
            string ShowStr = "";
            // DataCount is the number of rows, rounded up so a partial last row is kept. For
            // example, target_count 10 and chcnt 3 give 10 / 3 = 3 with remainder 1, so 4 rows.
            // chcnt is at least 1 here, as Start_btn_Click refuses to start without it.
            if (this.target_count % this.chcnt != 0)
            {
                this.DataCount = (uint)(this.target_count / this.chcnt + 1);
            }
            else
            {
                this.DataCount = (uint)(this.target_count / this.chcnt);
            }
            // Both arrays are sized [chcnt, DataCount]. Save_btn_Click relies on their first
            // dimension rather than on chcnt.
            this.HexData = new short[this.chcnt, this.DataCount];
            this.floatData = new float[this.chcnt, this.DataCount];
            // Start and the channel count stay disabled while the rows are built, as DoEvents
            // below lets their handlers run and both would replace the arrays and counts in use.
            this.Start_btn.Enabled = false;
            this.ChCnt_cbo.Enabled = false;
            cnt = 0u;
            while (cnt < this.DataCount)
            {
                ch = 0;
                while (ch < this.chcnt)
                {
                    // RawData is interleaved, so the sample for row cnt and channel ch is at cnt *
                    // chcnt + ch. With target_count 10 and chcnt 3, row 3 channel 0 reads index 9,
                    // while channels 1 and 2 would point at indexes 10 and 11, so they are padded
                    // with zeros instead.
                    if (cnt * this.chcnt + ch < this.target_count)
                    {
                        // Each raw sample is converted twice, once to a calibrated hex value and
                        // once to a float, and each result is written through ref straight into
                        // its array cell.
                        pac8012WNet.pac8012W.CalibrationHEX(this.slot, ch, this.range, this.RawData[cnt * this.chcnt + ch], ref this.HexData[ch, cnt]);
                        pac8012WNet.pac8012W.CalibrationFloat(this.slot, ch, this.range, this.RawData[cnt * this.chcnt + ch], ref this.floatData[ch, cnt]);
                    }
                    else
                    {
                        this.HexData[ch, cnt] = 0;
                        this.floatData[ch, cnt] = 0f;
                    }
                    // Pumping messages after every sample keeps the window responsive during long
                    // blocks; this is the reason the buttons are disabled beforehand.
                    Application.DoEvents();
                    ch++;
                }
                cnt += 1u;
            }
            cnt = 0u;
            while (cnt < this.DataCount)
            {
                // Each row is labelled with its index padded to three digits, for example "[007]
                // ".
                ShowStr = "[" + cnt.ToString("000") + "] ";
                ch = 0;
                while (ch < this.chcnt)
                {
                    // ch is always below chcnt here, so this tests for the last channel, which
                    // gets no trailing comma.
                    if (ch % this.chcnt == this.chcnt - 1)
                    {
                        // Format "X" on a short prints the two's-complement bits, so -1 appears as
                        // FFFF. The float format "00.000" turns 1.5 into "01.500".
                        ShowStr += "CH_" + ch.ToString() + " " + this.HexData[ch, cnt].ToString("X") + " " + this.floatData[ch, cnt].ToString("00.000");
                    }
                    else
                    {
                        ShowStr += "CH_" + ch.ToString() + " " + this.HexData[ch, cnt].ToString("X") + " " + this.floatData[ch, cnt].ToString("00.000") + ",";
                    }
                    ch++;
                }
                this.Data_list.Items.Add(ShowStr);
                Application.DoEvents();
                cnt += 1u;
            }
            // The controls are re-enabled only after both loops have finished.
            this.Start_btn.Enabled = true;
            this.ChCnt_cbo.Enabled = true;
        }

        private void Exit_btn_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        private void Clear_Data_btn_Click(object sender, System.EventArgs e)
        {
            this.Data_list.Items.Clear();
        }

        private void Clear_Desc_btn_Click(object sender, System.EventArgs e)
        {
            this.Description_list.Items.Clear();
        }

        /// <summary>
        /// Writes the last scan as text to SampleData.txt in the executable's folder, in two
        /// sections: hex rows, then float rows. Any existing file is overwritten.
        /// </summary>
        private void Save_btn_Click(object sender, System.EventArgs e)
        {
            int ch = 0;
            uint cnt = 0u;
            // If GetAppPath returns an empty string, the path becomes "\SampleData.txt".
            string path = this.GetAppPath() + "\\SampleData.txt";
            string WriteString = string.Empty;
            // The channel count of the arrays that Show_AI built, as chcnt may have been changed
            // since.
            int data_chcnt = this.HexData.GetLength(0);
            this.Description_list.Items.Add(path);
            // The file is written with append set to false and the system's default ANSI encoding.
            StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
            sw.WriteLine("HEX Format");
            cnt = 0u;
            // In the hex section, values within a row are separated by ", ". The float section
            // further on uses "," with no space.
            while (cnt < this.DataCount)
            {
                WriteString = string.Empty;
                ch = 0;
                while (ch < data_chcnt)
                {
                    if (ch % data_chcnt == data_chcnt - 1)
                    {
                        WriteString += this.HexData[ch, cnt].ToString("X");
                    }
                    else
                    {
                        WriteString = WriteString + this.HexData[ch, cnt].ToString("X") + ", ";
                    }
                    ch++;
                }
                sw.WriteLine(WriteString);
                cnt += 1u;
            }
            sw.WriteLine("Float Format");
            cnt = 0u;
            while (cnt < this.DataCount)
            {
                WriteString = string.Empty;
                ch = 0;
                while (ch < data_chcnt)
                {
                    if (ch % data_chcnt == data_chcnt - 1)
                    {
                        WriteString += this.floatData[ch, cnt].ToString("00.000");
                    }
                    else
                    {
                        WriteString = WriteString + this.floatData[ch, cnt].ToString("00.000") + ",";
                    }
                    ch++;
                }
                sw.WriteLine(WriteString);
                cnt += 1u;
            }
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// GetModuleFileName comes from coredll.dll, the core library on Windows CE. A null module
        /// handle asks for the path of the running executable.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "GetModuleFileName")]
        private static extern uint GetModuleFileName(IntPtr hModule, StringBuilder lpFileName, int nSize);

        /// <summary>
        /// Returns the executable's folder with a trailing backslash, or an empty string if the
        /// module path cannot be read.
        /// </summary>
        private string GetAppPath()
        {
            int lastIndex = 0;
            string path = "";
            StringBuilder sb = new StringBuilder(256);
            // GetModuleFileName returns the number of characters copied, and 0 on failure.
            if (GetModuleFileName(IntPtr.Zero, sb, sb.Capacity) <= 0U)
            {
                return string.Empty;
            }
            path = sb.ToString();
            // Characters are removed from the end until the string ends in a backslash. For
            // example, "\Program Files\demo\app.exe" becomes "\Program Files\demo\".
            while (!path.EndsWith("\\"))
            {
                lastIndex = path.Length - 1;
                path = path.Remove(lastIndex, 1);
            }
            return path;
        }
    }
}
