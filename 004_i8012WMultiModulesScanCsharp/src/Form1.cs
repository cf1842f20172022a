/*
 * Drives up to eight analog input modules from a Windows form. The user marks slots as in use
 * (Auto Search or the Enable boxes) and picks range, channel count and target count per slot. Set
 * configures a scan on each in-use slot, and Start allocates buffers, starts every scan with its
 * own reader thread, then polls on the UI thread until each reader reports a status other than 1.
 * Show_AI then calibrates the interleaved raw samples into per-channel hex and float tables and
 * lists them, and Save writes those tables to a text file beside the executable. Per-slot state
 * lives in arrays of eight indexed by slot number, with slotarr[i] == 1 as the test for an in-use
 * slot that every step uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using pac8012WNet;
using System.IO;



namespace i8012W_Multi_Modules_Scan_Csharp
{
    public partial class Form1 : Form
    {



        /// <summary>
        /// Win32 call used by GetAppPath; with a null module handle it returns the full path of the
        /// running executable.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetModuleFileName(IntPtr hModule, StringBuilder lpFileName, int nSize);

        /// <summary>
        /// True while the polling loop in Start_btn_Click runs; Stop_btn_Click clears it to end
        /// that loop.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Slot number chosen in Master_cbo; it stays -1 until a "Slot n" entry is picked and is
        /// passed to EnableTrigOut and DisableTrigOut when ext_source is 0.
        /// </summary>
        int Master_Card = -1;
        /// <summary>
        /// Holds the last firmware version read, shown in decimal in that slot's Firmware label.
        /// </summary>
        short FirmVer = 0x0000;
        /// <summary>
        /// Filled in Form1_Load and shown in hexadecimal digits.
        /// </summary>
        short LibVer = 0x0000;
        string LibDate = "";
        /// <summary>
        /// Passed unchanged to ConfigMagicScan for every slot; nothing in this form changes it.
        /// </summary>
        int trigmode = 1;
        /// <summary>
        /// Selected index of Source_cbo. Only 0 takes the master and sample rate path; every other
        /// value, including -1 before a choice, takes the else branches.
        /// </summary>
        int ext_source = -1;
        uint sample_rate = 0x00;
        /// <summary>
        /// Count of slots seen as present; it is read only to show the "No modules" message after
        /// Auto Search.
        /// </summary>
        int slotcnt = 0;
        /// <summary>
        /// 1 marks a slot in use and -1 a slot that is not. The starting 0 also counts as not in
        /// use, because every check compares with 1.
        /// </summary>
        int[] slotarr = new int[8];
        /// <summary>
        /// Range index per slot, 0 for "+/- 5V" and 1 for "+/- 10V", passed to ConfigMagicScan and
        /// to both calibration calls.
        /// </summary>
        int[] rangearr = new int[8];
        /// <summary>
        /// Channel count 1 to 8 per slot, stored as combo index + 1. 0 means not chosen yet, and
        /// Start refuses that.
        /// </summary>
        int[] chcntarr = new int[8];
        /// <summary>
        /// Total samples to read per slot, counted over all channels together.
        /// </summary>
        uint[] targetarr = new uint[8];
        /// <summary>
        /// Interleaved raw samples per slot; sample row m of channel j sits at m * channel count +
        /// j.
        /// </summary>
        short[][] RawData = new short[8][];
        /// <summary>
        /// Calibrated values indexed [slot][channel][row], filled by Show_AI.
        /// </summary>
        short[][][] HexData = new short[8][][];
        float[][][] floatData = new float[8][][];
        /// <summary>
        /// Samples copied into RawData so far; written by the reader thread and read by Show_AI to
        /// spot a slot that fell short.
        /// </summary>
        uint[] totalcount = new uint[8];
        /// <summary>
        /// Reader status per slot: 1 while running, 0 once the target is reached, -2 after a read
        /// returned -2. The polling loop in Start waits for all started slots to leave 1.
        /// </summary>
        int[] threadstatusarr = new int[8];
        /// <summary>
        /// These strings fill Master_cbo and are matched word for word in
        /// Master_cbo_SelectedIndexChanged.
        /// </summary>
        string[] SlotStr = new string[8];
        string[] RangeStr = new string[2];
        string[] ChCntStr = new string[8];
        string[] SourceStr = new string[2];
        CheckBox[] enable_arr = new CheckBox[8];
        Label[] firm_arr = new Label[8];
        /// <summary>
        /// Nine entries, as index 8 holds the ALL combo; the per-slot event handlers are attached
        /// to entries 0 to 7 only.
        /// </summary>
        ComboBox[] range_arr = new ComboBox[9];
        ComboBox[] chcnt_arr = new ComboBox[9];
        TextBox[] target_arr = new TextBox[8];
        /// <summary>
        /// Per-slot run flag read by the reader thread on each pass; once false, the reader leaves
        /// its loop.
        /// </summary>
        bool[] Thread_flag = new bool[8];
        ThreadStart[] myThreads = new ThreadStart[8];
        /// <summary>
        /// A new delegate and thread are created for each in-use slot on every Start.
        /// </summary>
        Thread[] Threads = new Thread[8];



        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the step list, builds the slot-indexed control arrays, loads the combo entries,
        /// attaches the per-slot handlers and shows the library version and date.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;

            Description_list.Items.Add("This demo shows Multi-Modules Scan function.");
            Description_list.Items.Add("Please follow steps below.");
            Description_list.Items.Add("1.Check the modules those on the backplane.");
            Description_list.Items.Add("  or click 'Auto Search' button to find all the modules.");
            Description_list.Items.Add("2.Set range,channel count,target count for each module.");
            Description_list.Items.Add("target count : 1 ~ 10000");
            Description_list.Items.Add("3.Select external source type.");

            SlotStr[0] = "Slot 0";
            SlotStr[1] = "Slot 1";
            SlotStr[2] = "Slot 2";
            SlotStr[3] = "Slot 3";
            SlotStr[4] = "Slot 4";
            SlotStr[5] = "Slot 5";
            SlotStr[6] = "Slot 6";
            SlotStr[7] = "Slot 7";

            range_arr[0] = Range0_cbo;
            range_arr[1] = Range1_cbo;
            range_arr[2] = Range2_cbo;
            range_arr[3] = Range3_cbo;
            range_arr[4] = Range4_cbo;
            range_arr[5] = Range5_cbo;
            range_arr[6] = Range6_cbo;
            range_arr[7] = Range7_cbo;
            range_arr[8] = RangeAll_cbo;

            RangeStr[0] = "+/- 5V";
            RangeStr[1] = "+/- 10V";

            // Item order matches RangeStr, so a combo's SelectedIndex is the range code stored in
            // rangearr.
            for (i = 0; i < 9; i++)
            {
                for (j = 0; j < 2; j++)
                {
                    range_arr[i].Items.Add(RangeStr[j]);
                }
            }
            // Stops at 8 because the ALL combo has no Tag for Range_SelectedIndexChanged to parse
            // and has its own handler.
            for (i = 0; i < 8; i++)
            {
                range_arr[i].SelectedIndexChanged += new EventHandler(Range_SelectedIndexChanged);
            }

            chcnt_arr[0] = ChCnt0_cbo;
            chcnt_arr[1] = ChCnt1_cbo;
            chcnt_arr[2] = ChCnt2_cbo;
            chcnt_arr[3] = ChCnt3_cbo;
            chcnt_arr[4] = ChCnt4_cbo;
            chcnt_arr[5] = ChCnt5_cbo;
            chcnt_arr[6] = ChCnt6_cbo;
            chcnt_arr[7] = ChCnt7_cbo;
            chcnt_arr[8] = ChCntAll_cbo;

            ChCntStr[0] = "1 Channel";
            ChCntStr[1] = "2 Channels";
            ChCntStr[2] = "3 Channels";
            ChCntStr[3] = "4 Channels";
            ChCntStr[4] = "5 Channels";
            ChCntStr[5] = "6 Channels";
            ChCntStr[6] = "7 Channels";
            ChCntStr[7] = "8 Channels";

            // Item j reads "j+1 Channels", which is why the handlers store SelectedIndex + 1.
            for (i = 0; i < 9; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    chcnt_arr[i].Items.Add(ChCntStr[j]);
                }
            }
            for (i = 0; i < 8; i++)
            {
                chcnt_arr[i].SelectedIndexChanged += new EventHandler(ChCnt_SelectedIndexChanged);
            }

            SourceStr[0] = "Trig-Output Pin";
            SourceStr[1] = "Other device";
            for (i = 0; i < 2; i++)
            {
                Source_cbo.Items.Add(SourceStr[i]);
            }

            firm_arr[0] = Firm0_lab;
            firm_arr[1] = Firm1_lab;
            firm_arr[2] = Firm2_lab;
            firm_arr[3] = Firm3_lab;
            firm_arr[4] = Firm4_lab;
            firm_arr[5] = Firm5_lab;
            firm_arr[6] = Firm6_lab;
            firm_arr[7] = Firm7_lab;

            enable_arr[0] = En0_ckb;
            enable_arr[1] = En1_ckb;
            enable_arr[2] = En2_ckb;
            enable_arr[3] = En3_ckb;
            enable_arr[4] = En4_ckb;
            enable_arr[5] = En5_ckb;
            enable_arr[6] = En6_ckb;
            enable_arr[7] = En7_ckb;
            // CheckStateChanged also fires when Checked is set from code, which is why
            // Search_btn_Click detaches this handler around its own change.
            for (i = 0; i < 8; i++)
            {
                enable_arr[i].CheckStateChanged += new EventHandler(INIT_CheckBoxChecked);
            }

            target_arr[0] = Target0_txt;
            target_arr[1] = Target1_txt;
            target_arr[2] = Target2_txt;
            target_arr[3] = Target3_txt;
            target_arr[4] = Target4_txt;
            target_arr[5] = Target5_txt;
            target_arr[6] = Target6_txt;
            target_arr[7] = Target7_txt;
            for (i = 0; i < 8; i++)
            {
                target_arr[i].TextChanged += new EventHandler(Target_TextChanged);
            }

            //Set the Thread_flag to false
            for (i = 0; i < 8; i++)
            {
                Thread_flag[i] = false;
            }

            // The version is shown with ToString("X"), so its hex digits appear without a prefix.
            LibVer = pac8012W.LibVersion();
            LibVer_txt.Text = LibVer.ToString("X");
            LibDate = pac8012W.LibDate();
            LibDate_txt.Text = LibDate;

        }

        /// <summary>
        /// Probes all eight slots with Init; a return of 0 counts the slot as present and enables
        /// its controls, anything else disables them.
        /// </summary>
        private void Search_btn_Click(object sender, EventArgs e)
        {

            int i = 0;
            int ret = 0;
            // Every slot is counted again below.
            slotcnt = 0;
            for (i = 0; i < 8; i++)
            {
                // Reset before probing, so a slot that answered on an earlier search but fails now
                // ends up marked absent.
                slotarr[i] = -1;
                ret = pac8012W.Init(i);
                if (ret == 0)
                {
                    slotarr[i] = 1;
                    slotcnt++;
                    FirmVer = pac8012W.FirmwareVersion(i);

                    firm_arr[i].Text = FirmVer.ToString();
                    // Detached so that setting Checked does not run INIT_CheckBoxChecked, which
                    // would call Init again and add to slotcnt a second time.
                    enable_arr[i].CheckStateChanged -= new EventHandler(INIT_CheckBoxChecked);
                    enable_arr[i].Checked = true;
                    enable_arr[i].Enabled = true;
                    enable_arr[i].CheckStateChanged += new EventHandler(INIT_CheckBoxChecked);
                    firm_arr[i].Enabled = true;
                    range_arr[i].Enabled = true;
                    chcnt_arr[i].Enabled = true;
                    target_arr[i].Enabled = true;
                    // Repeated searches would otherwise add the same "Slot n" entry again.
                    if (!(Master_cbo.Items.Contains(SlotStr[i])))
                        Master_cbo.Items.Add(SlotStr[i]);

                }
                else
                {

                    // An absent slot's controls are disabled; its Checked state is left as it was.
                    enable_arr[i].Enabled = false;
                    firm_arr[i].Enabled = false;
                    range_arr[i].Enabled = false;
                    chcnt_arr[i].Enabled = false;
                    target_arr[i].Enabled = false;

                }
                // The loop runs on the UI thread, so this lets the form repaint between probes.
                Application.DoEvents();
            }
            if (slotcnt == 0)
            {
                MessageBox.Show("No modules on backplane");

            }

        }

        /// <summary>
        /// Runs when an Enable box changes. The slot number comes from the box's Tag, "0" to "7".
        /// Checking probes that slot with Init, and unchecking marks it not in use.
        /// </summary>
        void INIT_CheckBoxChecked(object sender, EventArgs e)
        {
            int ret = 0;
            int slot = 0;
            slot = int.Parse(((CheckBox)sender).Tag.ToString());
            if (((CheckBox)sender).Checked == true)
            {
                ret = pac8012W.Init(slot);
                if (ret == 0)
                {
                    slotarr[slot] = 1;
                    slotcnt++;
                    FirmVer = pac8012W.FirmwareVersion(slot);
                    firm_arr[slot].Text = FirmVer.ToString();
                    if (!(Master_cbo.Items.Contains(SlotStr[slot])))
                        Master_cbo.Items.Add(SlotStr[slot]);
                }
                else
                {
                    slotarr[slot] = -1;
                    slotcnt--;
                    // Setting Checked to false raises this handler again, and that call takes the
                    // unchecked branch.
                    enable_arr[slot].Checked = false;
                    MessageBox.Show("No module on slot " + ((CheckBox)sender).Tag.ToString());
                }
            }
            else
            {
                // Once this is -1, the Range, ChCnt and Target handlers refuse input for the slot,
                // and Set, Start, Show_AI and Save skip it.
                slotarr[slot] = -1;
                slotcnt--;
            }
        }

        /// <summary>
        /// Copies the ALL range choice to each in-use slot. Setting SelectedIndex also raises
        /// Range_SelectedIndexChanged, which stores the same value.
        /// </summary>
        private void RangeAll_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;

            for (i = 0; i < 8; i++)
            {
                // Only in-use slots are touched, so the per-slot handler never reaches its "No
                // module" branch from here.
                if (slotarr[i] == 1)
                {
                    range_arr[i].SelectedIndex = RangeAll_cbo.SelectedIndex;
                    rangearr[i] = RangeAll_cbo.SelectedIndex;
                }
            }

        }

        /// <summary>
        /// Stores the chosen range for an in-use slot. For any other slot it shows a message and
        /// clears the selection.
        /// </summary>
        private void Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            int slot = 0;

            slot = int.Parse(((ComboBox)sender).Tag.ToString());

            if (slotarr[slot] == 1)
            {
                rangearr[slot] = ((ComboBox)sender).SelectedIndex;
            }
            else
            {
                MessageBox.Show("No module on slot " + ((ComboBox)sender).Tag.ToString());
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the ALL channel count to each in-use slot; choosing index 3 ("4 Channels") stores
        /// 4.
        /// </summary>
        private void ChCntAll_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {

            int i = 0;

            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    chcnt_arr[i].SelectedIndex = ChCntAll_cbo.SelectedIndex;
                    chcntarr[i] = ChCntAll_cbo.SelectedIndex + 1;
                }

            }

        }

        /// <summary>
        /// Stores the channel count for an in-use slot as index + 1, so index 0 ("1 Channel") gives
        /// 1. Other slots get a message and a cleared selection.
        /// </summary>
        private void ChCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            int slot = 0;

            slot = int.Parse(((ComboBox)sender).Tag.ToString());

            if (slotarr[slot] == 1)
            {
                chcntarr[slot] = ((ComboBox)sender).SelectedIndex + 1;
            }
            else
            {
                MessageBox.Show("No module on slot " + ((ComboBox)sender).Tag.ToString());
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// On every change to the ALL box, copies its text into each in-use slot's target box; each
        /// copy raises Target_TextChanged for that box.
        /// </summary>
        private void TargetAll_txt_TextChanged(object sender, EventArgs e)
        {
            int i = 0;

            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    target_arr[i].Text = ((TextBox)sender).Text;
                }
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Checks only that the slot is in use; whether the text is a number is checked in
        /// Start_btn_Click.
        /// </summary>
        private void Target_TextChanged(object sender, EventArgs e)
        {
            int slot = 0;

            slot = int.Parse(((TextBox)sender).Tag.ToString());

            // Setting Text to "" below raises this handler again, and the empty-text test keeps
            // that second call from showing the message.
            if (slotarr[slot] != 1 && ((TextBox)sender).Text != "")
            {
                MessageBox.Show("No module on slot " + ((TextBox)sender).Tag.ToString());
                ((TextBox)sender).Text = "";
            }


        }

        /// <summary>
        /// Replaces the step list with step 4 for the chosen source. Index 0 enables the master and
        /// sample rate inputs, and any other index disables them.
        /// </summary>
        private void Source_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {

            Description_list.Items.Clear();
            ext_source = Source_cbo.SelectedIndex;

            if (ext_source == 0)
            {
                Description_list.Items.Add("4.Input sample rate between 20~200K Hz");
                Description_list.Items.Add("  and select one module as Master card");
                Master_lab.Enabled = true;
                Master_cbo.Enabled = true;
                Sample_Rate_lab.Enabled = true;
                Sample_Rate_txt.Enabled = true;
            }
            else
            {
                Description_list.Items.Add("4.Connect external source to Trig-Input pin of");
                Description_list.Items.Add("  each module before start and Click 'Set' button");
                Master_lab.Enabled = false;
                Master_cbo.Enabled = false;
                Sample_Rate_lab.Enabled = false;
                Sample_Rate_txt.Enabled = false;

            }

        }

        /// <summary>
        /// Appends step 5 each time the master changes and maps "Slot n" to n. Text that matches no
        /// case leaves Master_Card unchanged.
        /// </summary>
        private void Master_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Description_list.Items.Add("5.Connect Trig-Output pin of master card to");
            Description_list.Items.Add("  Trig-Input pin of each module(include itself) and click 'Set' button");
            switch (Master_cbo.Text)
            {
                case "Slot 0":
                    Master_Card = 0;
                    break;
                case "Slot 1":
                    Master_Card = 1;
                    break;
                case "Slot 2":
                    Master_Card = 2;
                    break;
                case "Slot 3":
                    Master_Card = 3;
                    break;
                case "Slot 4":
                    Master_Card = 4;
                    break;
                case "Slot 5":
                    Master_Card = 5;
                    break;
                case "Slot 6":
                    Master_Card = 6;
                    break;
                case "Slot 7":
                    Master_Card = 7;
                    break;

            }
        }

        /// <summary>
        /// Parses the sample rate, then configures a scan on each in-use slot with its range,
        /// channel count, trigmode and that rate. It ends by adding the next step to the list.
        /// </summary>
        private void Set_btn_Click(object sender, EventArgs e)
        {

            int i = 0;
            uint real_rate = 0x00;

            // Text that is not a number is refused. The box is read even when an outside source
            // is chosen, which is why it starts at "0".
            if (!UInt32.TryParse(Sample_Rate_txt.Text, out sample_rate))
            {
                MessageBox.Show("Please input sample rate between 20~200K Hz");
                return;
            }

            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    // real_rate is passed by ref, so the library can write back a value for each
                    // slot in turn.
                    pac8012W.ConfigMagicScan(i, rangearr[i], chcntarr[i], trigmode, sample_rate, ref real_rate);
                }

            }
            // The step number differs by source, since only source 0 has the master step 5.
            if (ext_source == 0)
            {
                Description_list.Items.Add("6.Click 'Start' button");
            }
            else
            {
                Description_list.Items.Add("5.Click 'Start' button");
                Description_list.Items.Add("  and output external source");
            }
        }

        /// <summary>
        /// Validates each in-use slot, sizes its buffers, starts its scan and reader thread, and
        /// enables the master's trigger output when needed. It then polls on the UI thread until
        /// every started reader has finished.
        /// </summary>
        private void Start_btn_Click(object sender, EventArgs e)
        {

            int i = 0;
            int j = 0;
            int running_slots = 0;
            uint loopcnt = 0x00;

            // Every enabled slot needs a channel count, which the sizes below divide by, and a
            // numeric target before any scan is started.
            for (i = 0; i < 8; i++)
            {
                // Because of short-circuit evaluation, TryParse runs only for in-use slots with a
                // channel count, and it writes the parsed target into targetarr.
                if (slotarr[i] == 1 && (chcntarr[i] == 0 || !UInt32.TryParse(target_arr[i].Text, out targetarr[i])))
                {
                    MessageBox.Show("Please set channel count and target count for slot " + i);
                    return;
                }
            }

            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    // The check above has made sure the box holds a number.
                    targetarr[i] = UInt32.Parse(target_arr[i].Text);
                    // Buffers are rounded up to whole rows. Target 10 with 3 channels gives 10 % 3
                    // = 1, so loopcnt = 3 + 1 = 4 and RawData holds 12 shorts; target 9 gives
                    // exactly 9.
                    if ((targetarr[i] % chcntarr[i]) != 0)
                    {
                        loopcnt = (uint)(targetarr[i] / chcntarr[i]) + 1;
                        RawData[i] = new short[loopcnt * chcntarr[i]];
                    }
                    else
                        RawData[i] = new short[targetarr[i]];
                    // One row array per channel; for target 10 and 3 channels, each of the 3
                    // arrays holds 4 entries.
                    HexData[i] = new short[chcntarr[i]][];
                    floatData[i] = new float[chcntarr[i]][];
                    for (j = 0; j < chcntarr[i]; j++)
                    {
                        if ((targetarr[i] % chcntarr[i]) != 0)
                        {
                            HexData[i][j] = new short[(targetarr[i] / chcntarr[i]) + 1];
                            floatData[i][j] = new float[(targetarr[i] / chcntarr[i]) + 1];
                        }
                        else
                        {
                            HexData[i][j] = new short[targetarr[i] / chcntarr[i]];
                            floatData[i][j] = new float[targetarr[i] / chcntarr[i]];
                        }
                    }

                    // The scan starts before this slot's reader thread is created and started
                    // below.
                    pac8012W.StartMagicScan(i);

                    // Each reader method has its slot number fixed inside, so the method is picked
                    // by slot.
                    switch (i)
                    {
                        case 0:
                            myThreads[0] = new ThreadStart(Read_Data_slot0);
                            Threads[0] = new Thread(myThreads[0]);
                            break;
                        case 1:
                            myThreads[1] = new ThreadStart(Read_Data_slot1);
                            Threads[1] = new Thread(myThreads[1]);
                            break;
                        case 2:
                            myThreads[2] = new ThreadStart(Read_Data_slot2);
                            Threads[2] = new Thread(myThreads[2]);
                            break;
                        case 3:
                            myThreads[3] = new ThreadStart(Read_Data_slot3);
                            Threads[3] = new Thread(myThreads[3]);
                            break;
                        case 4:
                            myThreads[4] = new ThreadStart(Read_Data_slot4);
                            Threads[4] = new Thread(myThreads[4]);
                            break;
                        case 5:
                            myThreads[5] = new ThreadStart(Read_Data_slot5);
                            Threads[5] = new Thread(myThreads[5]);
                            break;
                        case 6:
                            myThreads[6] = new ThreadStart(Read_Data_slot6);
                            Threads[6] = new Thread(myThreads[6]);
                            break;
                        case 7:
                            myThreads[7] = new ThreadStart(Read_Data_slot7);
                            Threads[7] = new Thread(myThreads[7]);
                            break;
                    }

                    totalcount[i] = 0x00;
                    // Must be true before Start, or the reader would leave at its first check.
                    Thread_flag[i] = true;
                    // 1 marks the slot as running for the polling loop below. It is set before
                    // the worker starts, as only the worker changes it afterwards.
                    threadstatusarr[i] = 1;
                    Threads[i].Start();

                    // running_slots is a bitmask of the slots that were started. Slots 0 and 2 give
                    // 0b101 = 5. The polling loop below clears a bit once that slot's worker reports
                    // a status other than 1.
                    running_slots |= (1 << i);
                }

            }

            // With source 0, the master's trigger output is enabled only after every in-use slot
            // has been started.
            if (ext_source == 0)
                pac8012W.EnableTrigOut(Master_Card);

            flag = true;
            // Runs on the UI thread. The DoEvents call keeps the form responsive, so Stop can be
            // clicked, and Stop_btn_Click clears flag.
            while (flag)
            {
                for (i = 0; i < 8; i++)
                {
                    if (slotarr[i] == 1)
                    {
                        // Status 0 (target met) and -2 (read returned -2) both clear the slot's
                        // bit.
                        if (threadstatusarr[i] != 1)
                            running_slots &= ~(1 << i);
                    }
                }
                // If Stop clears flag first, the loop ends without reaching this block, so Show_AI
                // does not run.
                if (running_slots == 0)
                {
                    flag = false;
                    // This runs only once every started slot has left status 1, and only for
                    // the master's trigger output that was enabled above.
                    if (ext_source == 0)
                        pac8012W.DisableTrigOut(Master_Card);
                    Description_list.Items.Clear();
                    Description_list.Items.Add("Scan Finished");
                    // Runs on the UI thread after every started reader has left status 1.
                    Show_AI();
                    break;
                }
                Application.DoEvents();
            }

        }

        private void Clear_Desc_btn_Click(object sender, EventArgs e)
        {
            Description_list.Items.Clear();
        }

        private void Clear_Data_btn_Click(object sender, EventArgs e)
        {
            Data_list.Items.Clear();
        }

        private void Exit_btn_Click(object sender, EventArgs e)
        {
            // Closes the form.
            Close();
        }

        /// <summary>
        /// Reader thread for slot 0. It runs until the target is met, the read returns -2, or
        /// Thread_flag[0] is cleared. Any other return code simply retries. The seven methods below
        /// differ only in the slot value.
        /// </summary>
        private void Read_Data_slot0()
        {

            int ret = 0;
            int slot = 0;
            int i = 0;
            // Each read lands here first and is then copied into RawData at offset totalcount.
            short[] temp_Data = new short[2100];
            short readcount = 0;

            // Also zeroed by Start_btn_Click before this thread starts.
            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    // Each read asks only for the samples still missing, targetarr minus
                    // totalcount. readcount comes back as the number actually copied into
                    // temp_Data.
                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    // Status -2 ends the poll for this slot. totalcount stays below the target, so
                    // Show_AI reports this slot as FIFO full.
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        // Appends after what is already stored: after 100 samples, the next read's
                        // first sample goes to RawData[100].
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        // Status 0 is what the polling loop and Show_AI take as a finished slot.
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    // Reached when Stop clears Thread_flag. threadstatusarr then stays 1, and the
                    // polling loop has already been ended by Stop clearing flag.
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 1.
        /// </summary>
        private void Read_Data_slot1()
        {

            int ret = 0;
            int slot = 1;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 2.
        /// </summary>
        private void Read_Data_slot2()
        {

            int ret = 0;
            int slot = 2;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 3.
        /// </summary>
        private void Read_Data_slot3()
        {

            int ret = 0;
            int slot = 3;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 4.
        /// </summary>
        private void Read_Data_slot4()
        {

            int ret = 0;
            int slot = 4;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 5.
        /// </summary>
        private void Read_Data_slot5()
        {

            int ret = 0;
            int slot = 5;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 6.
        /// </summary>
        private void Read_Data_slot6()
        {

            int ret = 0;
            int slot = 6;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Same steps as Read_Data_slot0, for slot 7.
        /// </summary>
        private void Read_Data_slot7()
        {

            int ret = 0;
            int slot = 7;
            int i = 0;
            short[] temp_Data = new short[2100];
            short readcount = 0;

            totalcount[slot] = 0x00;
            while (true)
            {
                if (Thread_flag[slot] == true)
                {

                    ret = pac8012W.ReadFIFONonBlock(slot, temp_Data, targetarr[slot] - totalcount[slot], ref readcount);
                    if (ret == -2)
                    {
                        pac8012W.StopMagicScan(slot);
                        threadstatusarr[slot] = ret;
                        Thread_flag[slot] = false;
                        break;

                    }
                    else if (ret == 0)
                    {
                        for (i = 0; i < readcount; i++)
                        {
                            RawData[slot][i + totalcount[slot]] = temp_Data[i];
                        }

                        totalcount[slot] = totalcount[slot] + (uint)readcount;
                        if (totalcount[slot] >= targetarr[slot])
                        {
                            pac8012W.StopMagicScan(slot);
                            threadstatusarr[slot] = 0;
                            Thread_flag[slot] = false;
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// For each in-use slot, either shows a FIFO full message when fewer samples than the
        /// target arrived, or calibrates every interleaved sample and lists one line per row in
        /// Data_list.
        /// </summary>
        private void Show_AI()
        {
            int i = 0, j = 0, k = 0;
            uint m = 0;
            string ShowStr = "";
            uint loopcnt = 0x00;
            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    if (totalcount[i] < targetarr[i])
                    {
                        ShowStr = string.Format("Slot {0} FIFO full!! Please use a lower rate and try again", i);
                        MessageBox.Show(ShowStr);
                    }
                    else
                    {
                        Data_list.Items.Add("Slot " + i);
                        // Rows are rounded up the same way as in Start_btn_Click, so m stays
                        // inside the HexData and floatData rows: target 10 with 3 channels gives 4
                        // rows.
                        if ((targetarr[i] % chcntarr[i]) != 0)
                            loopcnt = (targetarr[i] / (uint)chcntarr[i]) + 1;
                        else
                            loopcnt = (targetarr[i] / (uint)chcntarr[i]);
                        for (m = 0; m < loopcnt; m++)
                        {
                            for (j = 0; j < chcntarr[i]; j++)
                            {

                                // Deinterleaves by row and channel: with 3 channels, row 2 channel
                                // 1 reads RawData[2 * 3 + 1] = RawData[7].
                                pac8012W.CalibrationHEX(i, j, rangearr[i], RawData[i][(m * (uint)chcntarr[i]) + (uint)j],
                                    ref HexData[i][j][m]);

                                pac8012W.CalibrationFloat(i, j, rangearr[i], RawData[i][(m * (uint)chcntarr[i]) + (uint)j],
                                    ref floatData[i][j][m]);
                                // Called once per sample, so the form stays responsive during long
                                // calibrations on the UI thread.
                                Application.DoEvents();


                            }

                        }
                        for (m = 0; m < loopcnt; m++)
                        {
                            // The row number is padded to four digits, so row 3 starts "[0003] ".
                            ShowStr = "[" + m.ToString("0000") + "] ";
                            for (k = 0; k < chcntarr[i]; k++)
                            {
                                // k is always below the channel count, so this test is true only
                                // for the last channel, which gets no trailing comma.
                                if ((k % chcntarr[i]) == (chcntarr[i] - 1))
                                    ShowStr = ShowStr + "CH_" + k + " " + HexData[i][k][m].ToString("X") + " " + floatData[i][k][m].ToString("00.000");
                                else
                                    ShowStr = ShowStr + "CH_" + k + " " + HexData[i][k][m].ToString("X") + " " + floatData[i][k][m].ToString("00.000") + ", ";
                            }
                            Data_list.Items.Add(ShowStr);
                            Application.DoEvents();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a "HEX Format" section and then a "Float Format" section to SampleData.txt beside
        /// the executable, one line per row with channels comma-separated.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {

            int i = 0, j = 0;
            uint k = 0;
            string FilePath = GetAppPath() + "\\" + "SampleData.txt";
            string wStr = string.Empty;
            StreamWriter sw = null;
            // Shows the path being written in the step list.
            Description_list.Items.Add(FilePath);

            // The false argument replaces an existing file instead of appending to it.
            sw = new StreamWriter(FilePath, false, System.Text.Encoding.Default);
            sw.WriteLine("HEX Format");
            for (i = 0; i < 8; i++)
            {
                // A slot that no Start has scanned yet has no data to write.
                if (slotarr[i] == 1 && HexData[i] != null)
                {
                    sw.WriteLine("slot " + i);
                    // Integer division, so target 10 with 3 channels writes 3 rows here while
                    // Show_AI lists 4.
                    for (k = 0; k < targetarr[i] / chcntarr[i]; k++)
                    {
                        wStr = string.Empty;
                        for (j = 0; j < chcntarr[i]; j++)
                        {
                            // Same last-channel test as in Show_AI; only the last value on a line
                            // has no separator.
                            if ((j % chcntarr[i]) == (chcntarr[i] - 1))
                                wStr = wStr + HexData[i][j][k].ToString("X");
                            else
                                wStr = wStr + HexData[i][j][k].ToString("X") + ", ";
                        }
                        sw.WriteLine(wStr);
                    }
                }
            }

            sw.WriteLine("Float Format");
            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1 && HexData[i] != null)
                {
                    sw.WriteLine("slot " + i);
                    // Float values use "00.000", so 1.5 is written as 01.500 and -2.25 as -02.250.
                    for (k = 0; k < targetarr[i] / chcntarr[i]; k++)
                    {
                        wStr = string.Empty;
                        for (j = 0; j < chcntarr[i]; j++)
                        {
                            if ((j % chcntarr[i]) == (chcntarr[i] - 1))
                                wStr = wStr + floatData[i][j][k].ToString("00.000");
                            else
                                wStr = wStr + floatData[i][j][k].ToString("00.000") + ",";
                        }
                        sw.WriteLine(wStr);
                    }
                }
            }
            // The file is flushed and closed before the handler returns.
            sw.Flush();
            sw.Close();

        }

        /// <summary>
        /// Gets the executable's full path into a 256-character buffer and returns its directory
        /// with the trailing backslash; a zero return from the call gives an empty string.
        /// </summary>
        private string GetAppPath()
        {
            int n = 0;
            string Path = "";
            StringBuilder sbPath = new StringBuilder(256);
            if (GetModuleFileName(IntPtr.Zero, sbPath, sbPath.Capacity) != 0)
                Path = sbPath.ToString();
            else
                return string.Empty;
            // Drops one character at a time from the end: a path ending in "\demo.exe" loses the
            // eight characters of "demo.exe" and keeps the backslash.
            while (!Path.EndsWith("\\"))
            {
                n = Path.Length - 1;
                Path = Path.Remove(n, 1);
            }
            return Path;
        }
        /// <summary>
        /// Clearing flag ends the polling loop in Start_btn_Click. Clearing Thread_flag makes each
        /// reader thread leave its loop at its next check. A reader that leaves this way stops no
        /// scan, so the scans and the master's trigger output are stopped here.
        /// </summary>
        private void Stop_btn_Click(object sender, EventArgs e)
        {
            int i = 0;
            flag = false;
            for (i = 0; i < 8; i++)
            {
                if (slotarr[i] == 1)
                {
                    Thread_flag[i] = false;
                    // Called for every in-use slot, including slots whose reader has already
                    // stopped its scan.
                    pac8012W.StopMagicScan(i);
                }
            }
            // The polling loop's own DisableTrigOut runs only when all slots finish, so with
            // source 0 a stop turns the output off here.
            if (ext_source == 0)
                pac8012W.DisableTrigOut(Master_Card);
        }

    }
}
