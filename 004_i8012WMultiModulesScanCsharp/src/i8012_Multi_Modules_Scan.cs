/*
 * Runs an analog input scan on up to eight backplane slots through the pac8012W library from a
 * Windows Forms window. The user finds or checks modules in slots 0 to 7, sets range, channel
 * count and target sample count per slot, and chooses a trigger source and sample rate. Per-slot
 * settings live in parallel arrays indexed by slot number, and slotarr marks which slots take
 * part. Set_btn_Click configures each slot. Start_btn_Click then allocates buffers, starts one
 * reader thread per slot and waits on the UI thread until every reader leaves running status. The
 * readers fill RawData and report through threadstatusarr, totalcount and Thread_flag, which both
 * threads read and write. Show_AI then calibrates and lists the data, and Save_btn_Click writes it
 * to a file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using pac8012WNet;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;

namespace i8012W_Multi_Modules_Scan_Csharp
{
    public partial class i8012_Multi_Modules_Scan : Form
    {
        /// <summary>
        /// Builds the designer controls. The per-slot control arrays and list items are filled
        /// later, in the Load handler.
        /// </summary>
        public i8012_Multi_Modules_Scan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Slot whose trigger output drives the scan in trig-output mode. It stays -1 until a 'Slot
        /// n' entry is chosen in Master_cbo.
        /// </summary>
        private int Master_Card = -1;
        /// <summary>
        /// Last firmware version read, shown in that slot's label.
        /// </summary>
        private short FirmVer = 0;
        private short LibVer = 0;
        /// <summary>
        /// Rate parsed from Sample_Rate_txt by Set_btn_Click and passed to every present slot.
        /// </summary>
        private uint sample_rate = 0;
        private string LibDate = "";
        /// <summary>
        /// Passed unchanged as the trigger mode argument of every ConfigMagicScan call.
        /// </summary>
        private int trigmode = 1;
        /// <summary>
        /// Index chosen in Source_cbo. 0 means the master's Trig-Output pin drives the modules. Any
        /// other value, including the initial -1, is handled as an external source.
        /// </summary>
        private int ext_source = -1;
        /// <summary>
        /// Slots found by the search or checked in. Only the search reads it, to report when none
        /// were found.
        /// </summary>
        private int slotcnt = 0;
        /// <summary>
        /// Per-slot participation marker: 1 when the slot's module initialized and is in use, -1
        /// when it was searched or unchecked without one, and 0 before any search. Every handler
        /// tests only for 1.
        /// </summary>
        private int[] slotarr = new int[8];
        /// <summary>
        /// Selected index of each slot's range combo, 0 for '+/- 5V' and 1 for '+/- 10V'. It is
        /// passed to ConfigMagicScan and to the calibration calls.
        /// </summary>
        private int[] rangearr = new int[8];
        /// <summary>
        /// Channel count per slot, the combo index plus 1, so 1 to 8. It is 0 until a count is
        /// chosen, which Start_btn_Click refuses.
        /// </summary>
        private int[] chcntarr = new int[8];
        /// <summary>
        /// Total samples to read per slot, across all its channels, parsed from the target box at
        /// Start.
        /// </summary>
        private uint[] targetarr = new uint[8];
        /// <summary>
        /// Per-slot raw samples in the order read, with channels interleaved: entry i belongs to
        /// channel i % count and row i / count.
        /// </summary>
        private Int16[][] RawData = new Int16[8][];
        /// <summary>
        /// Calibrated hex values indexed [slot][channel][row]. A slot's entry is null until Start
        /// allocates it, which Save_btn_Click checks.
        /// </summary>
        private Int16[][][] HexData = new Int16[8][][];
        /// <summary>
        /// Calibrated float values, with the same [slot][channel][row] layout as HexData.
        /// </summary>
        private float[][][] floatData = new float[8][][];
        /// <summary>
        /// Samples read so far per slot. The reader thread raises it, and Show_AI compares it with
        /// targetarr on the UI thread.
        /// </summary>
        private uint[] totalcount = new uint[8];
        private int[] threadstatusarr = new int[8]; //0:normal, 1:running ,-2:FIFO error
        /// <summary>
        /// Win32 GetModuleFileName from the Windows CE core library, used by GetAppPath to find the
        /// executable's folder.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern uint GetModuleFileName(IntPtr hModule, StringBuilder lpFileName, int nSize);
        /// <summary>
        /// 'Slot n' texts, used both as Master_cbo entries and to map a choice back to Master_Card.
        /// </summary>
        private string[] SlotStr = new string[8];
        private string[] RangeStr = new string[2];
        private string[] ChCntStr = new string[8];
        private string[] SourceStr = new string[2];
        /// <summary>
        /// Per-slot controls gathered in Load, so handlers and loops can reach them by slot number.
        /// </summary>
        private CheckBox[] enable_arr = new CheckBox[8];
        private Label[] firm_arr = new Label[8];
        /// <summary>
        /// Nine entries: 0 to 7 are the per-slot combos and 8 is the 'All' combo that sets every
        /// present slot at once. chcnt_arr has the same layout.
        /// </summary>
        private ComboBox[] range_arr = new ComboBox[9];
        private ComboBox[] chcnt_arr = new ComboBox[9];
        private TextBox[] target_arr = new TextBox[8];
        /// <summary>
        /// Keeps the wait loop in Start_btn_Click running. It is cleared when all readers finish,
        /// or by Stop_btn_Click.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Per-slot run permission for the reader threads. Start sets it, and the reader clears it
        /// on finish or error, as does Stop. A cleared flag makes the reader return at its next
        /// pass.
        /// </summary>
        private bool[] Thread_flag = new bool[8];
        private ThreadStart[] myThreads = new ThreadStart[8];
        /// <summary>
        /// One reader thread per slot, created anew on every Start.
        /// </summary>
        private Thread[] Threads = new Thread[8];

        /// <summary>
        /// Fills the combos and slot-indexed control arrays, attaches the per-slot handlers and
        /// shows the library version and date. The per-slot handlers find their slot by parsing the
        /// sender's Tag, so each per-slot control's Tag must hold its slot number as text.
        /// </summary>
        private void i8012_Multi_Modules_Scan_Load(object sender, EventArgs e)
        {
            int n = 0;
            int k = 0;
            this.Description_list.Items.Add("This demo shows Multi-Modules Scan function.");
            this.Description_list.Items.Add("Please follow steps below.");
            this.Description_list.Items.Add("1.Check the modules those on the backplane.");
            this.Description_list.Items.Add("  or click 'Auto Search' button to find all the modules.");
            this.Description_list.Items.Add("2.Set range,channel count,target count for each module.");
            this.Description_list.Items.Add("target count : 1 ~ 10000");
            this.Description_list.Items.Add("3.Select external source type.");
            SlotStr[0] = "Slot 0";
            SlotStr[1] = "Slot 1";
            SlotStr[2] = "Slot 2";
            SlotStr[3] = "Slot 3";
            SlotStr[4] = "Slot 4";
            SlotStr[5] = "Slot 5";
            SlotStr[6] = "Slot 6";
            SlotStr[7] = "Slot 7";
            range_arr[0] = this.Range0_cbo;
            range_arr[1] = this.Range1_cbo;
            range_arr[2] = this.Range2_cbo;
            range_arr[3] = this.Range3_cbo;
            range_arr[4] = this.Range4_cbo;
            range_arr[5] = this.Range5_cbo;
            range_arr[6] = this.Range6_cbo;
            range_arr[7] = this.Range7_cbo;
            range_arr[8] = this.RangeAll_cbo;
            RangeStr[0] = "+/- 5V";
            RangeStr[1] = "+/- 10V";
            // All nine range combos, the All combo included, get both entries in the same order,
            // so an index means the same range in every combo.
            for (n = 0; n < 9; n++)
            {
                for (k = 0; k < 2; k++)
                {
                    range_arr[n].Items.Add(RangeStr[k]);
                }
            }
            // Only the eight per-slot combos get this handler; the All combo at index 8 is left
            // out.
            for (n = 0; n < 8; n++)
            {
                range_arr[n].SelectedIndexChanged += new System.EventHandler(Range_SelectedIndexChanged);
            }
            chcnt_arr[0] = this.ChCnt0_cbo;
            chcnt_arr[1] = this.ChCnt1_cbo;
            chcnt_arr[2] = this.ChCnt2_cbo;
            chcnt_arr[3] = this.ChCnt3_cbo;
            chcnt_arr[4] = this.ChCnt4_cbo;
            chcnt_arr[5] = this.ChCnt5_cbo;
            chcnt_arr[6] = this.ChCnt6_cbo;
            chcnt_arr[7] = this.ChCnt7_cbo;
            chcnt_arr[8] = this.ChCntAll_cbo;
            ChCntStr[0] = "1 Channel";
            ChCntStr[1] = "2 Channels";
            ChCntStr[2] = "3 Channels";
            ChCntStr[3] = "4 Channels";
            ChCntStr[4] = "5 Channels";
            ChCntStr[5] = "6 Channels";
            ChCntStr[6] = "7 Channels";
            ChCntStr[7] = "8 Channels";
            // Item k reads k+1 channels, which is why the handlers store SelectedIndex + 1.
            for (n = 0; n < 9; n++)
            {
                for (k = 0; k < 8; k++)
                {
                    chcnt_arr[n].Items.Add(ChCntStr[k]);
                }
            }
            for (n = 0; n < 8; n++)
            {
                chcnt_arr[n].SelectedIndexChanged += new System.EventHandler(ChCnt_SelectedIndexChanged);
            }
            SourceStr[0] = "Trig-Output Pin";
            SourceStr[1] = "Other device";
            for (n = 0; n < 2; n++)
            {
                Source_cbo.Items.Add(SourceStr[n]);
            }
            firm_arr[0] = this.Firm0_lab;
            firm_arr[1] = this.Firm1_lab;
            firm_arr[2] = this.Firm2_lab;
            firm_arr[3] = this.Firm3_lab;
            firm_arr[4] = this.Firm4_lab;
            firm_arr[5] = this.Firm5_lab;
            firm_arr[6] = this.Firm6_lab;
            firm_arr[7] = this.Firm7_lab;
            enable_arr[0] = this.En0_ckb;
            enable_arr[1] = this.En1_ckb;
            enable_arr[2] = this.En2_ckb;
            enable_arr[3] = this.En3_ckb;
            enable_arr[4] = this.En4_ckb;
            enable_arr[5] = this.En5_ckb;
            enable_arr[6] = this.En6_ckb;
            enable_arr[7] = this.En7_ckb;
            for (n = 0; n < 8; n++)
            {
                enable_arr[n].CheckStateChanged += new System.EventHandler(INIT_CheckBoxChecked);
            }
            target_arr[0] = this.Target0_txt;
            target_arr[1] = this.Target1_txt;
            target_arr[2] = this.Target2_txt;
            target_arr[3] = this.Target3_txt;
            target_arr[4] = this.Target4_txt;
            target_arr[5] = this.Target5_txt;
            target_arr[6] = this.Target6_txt;
            target_arr[7] = this.Target7_txt;
            for (n = 0; n < 8; n++)
            {
                target_arr[n].TextChanged += new System.EventHandler(Target_TextChanged);
            }
            // No reader may run until Start sets its flag.
            for (n = 0; n < 8; n++)
            {
                Thread_flag[n] = false;
            }
            // The version is shown in hex.
            LibVer = pac8012W.LibVersion();
            LibVer_txt.Text = LibVer.ToString("X");
            LibDate = pac8012W.LibDate();
            LibDate_txt.Text = LibDate;
        }

        /// <summary>
        /// Probes all eight slots with Init and marks each one present (1) or absent (-1), enabling
        /// or disabling its controls to match.
        /// </summary>
        private void Search_btn_Click(object sender, EventArgs e)
        {
            int n = 0;
            int ret = 0;
            // Every slot is counted again below.
            slotcnt = 0;
            for (n = 0; n < 8; n++)
            {
                slotarr[n] = -1;
                // A return of 0 counts as a module present in that slot, and any other value as
                // absent.
                ret = pac8012W.Init(n);
                if (ret == 0)
                {
                    slotarr[n] = 1;
                    slotcnt++;
                    FirmVer = pac8012W.FirmwareVersion(n);
                    firm_arr[n].Text = FirmVer.ToString();
                    // The checkbox handler is detached while the box is checked, so
                    // INIT_CheckBoxChecked does not run Init again and count the slot a second
                    // time.
                    enable_arr[n].CheckStateChanged -= new System.EventHandler(INIT_CheckBoxChecked);
                    enable_arr[n].Checked = true;
                    enable_arr[n].Enabled = true;
                    enable_arr[n].CheckStateChanged += new System.EventHandler(INIT_CheckBoxChecked);
                    firm_arr[n].Enabled = true;
                    range_arr[n].Enabled = true;
                    chcnt_arr[n].Enabled = true;
                    target_arr[n].Enabled = true;
                    // Master entries are only ever added, so a slot listed once stays in
                    // Master_cbo even if a later search finds it empty.
                    if (!Master_cbo.Items.Contains(SlotStr[n]))
                    {
                        Master_cbo.Items.Add(SlotStr[n]);
                    }
                }
                else
                {
                    enable_arr[n].Enabled = false;
                    firm_arr[n].Enabled = false;
                    range_arr[n].Enabled = false;
                    chcnt_arr[n].Enabled = false;
                    target_arr[n].Enabled = false;
                }
                // Lets the form repaint between slot probes.
                Application.DoEvents();
            }
            if (slotcnt == 0)
            {
                // Reported only when the search finds nothing.
                MessageBox.Show("No modules on backplane");
            }            
        }

        /// <summary>
        /// Runs when a slot's enable box changes. Checking calls Init for that slot and marks it
        /// present; unchecking marks it absent. The slot number comes from the box's Tag.
        /// </summary>
        private void INIT_CheckBoxChecked(object sender, EventArgs e)
        {
            int ret = 0;
            int n = 0;
            n = int.Parse(((CheckBox)sender).Tag.ToString());
            if (((CheckBox)sender).Checked)
            {
                ret = pac8012W.Init(n);
                if (ret == 0)
                {
                    slotarr[n] = 1;
                    slotcnt++;
                    FirmVer = pac8012W.FirmwareVersion(n);
                    firm_arr[n].Text = FirmVer.ToString();
                    if (!Master_cbo.Items.Contains(SlotStr[n]))
                    {
                        Master_cbo.Items.Add(SlotStr[n]);
                    }
                }
                else
                {
                    slotarr[n] = -1;
                    slotcnt--;
                    // Unchecking raises CheckStateChanged again, so this handler runs once more
                    // through its else branch.
                    enable_arr[n].Checked = false;
                    MessageBox.Show("No module on slot " + ((CheckBox)sender).Tag.ToString());
                }
            }
            else
            {
                slotarr[n] = -1;
                slotcnt--;
            }

        }

        /// <summary>
        /// Copies the All range to every present slot. Setting each combo's SelectedIndex also
        /// fires Range_SelectedIndexChanged, which stores the same index.
        /// </summary>
        private void RangeAll_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = 0;
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    range_arr[n].SelectedIndex = RangeAll_cbo.SelectedIndex;
                    rangearr[n] = RangeAll_cbo.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Stores a slot's range index, or refuses and clears the choice when the slot is not
        /// present.
        /// </summary>
        private void Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = 0;
            n = int.Parse(((ComboBox)sender).Tag.ToString());
            if (slotarr[n] == 1)
            {
                rangearr[n] = ((ComboBox)sender).SelectedIndex;
            }
            else
            {
                MessageBox.Show("No module on slot " + ((ComboBox)sender).Tag.ToString());
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the All channel count to every present slot. Index 2, '3 Channels', stores 3.
        /// </summary>
        private void ChCntAll_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = 0;
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    chcnt_arr[n].SelectedIndex = ChCntAll_cbo.SelectedIndex;
                    chcntarr[n] = ChCntAll_cbo.SelectedIndex + 1;
                }
            }
        }

        /// <summary>
        /// Stores SelectedIndex + 1 as the slot's channel count, or refuses and clears the choice
        /// when the slot is not present.
        /// </summary>
        private void ChCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = 0;
            n = int.Parse(((ComboBox)sender).Tag.ToString());
            if (slotarr[n] == 1)
            {
                chcntarr[n] = ((ComboBox)sender).SelectedIndex + 1;
            }
            else
            {
                MessageBox.Show("No module on slot " + ((ComboBox)sender).Tag.ToString());
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the All target text into each present slot's box. Targets are parsed only later,
        /// by Start_btn_Click.
        /// </summary>
        private void TargetAll_txt_TextChanged(object sender, EventArgs e)
        {
            int n = 0;
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    target_arr[n].Text = ((TextBox)sender).Text;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Blocks a target for a slot that is not present. Clearing the text fires this handler
        /// again, but the empty-text test keeps it from reporting a second time.
        /// </summary>
        private void Target_TextChanged(object sender, EventArgs e)
        {
            int n = 0;
            n = int.Parse(((TextBox)sender).Tag.ToString());
            if ((slotarr[n] != 1) && (((TextBox)sender).Text != ""))
            {
                MessageBox.Show("No module on slot " + ((TextBox)sender).Tag.ToString());
                ((TextBox)sender).Text = "";
            }
        }

        /// <summary>
        /// Rewrites the instructions for the chosen source. The master and rate controls are
        /// enabled only for index 0, the Trig-Output Pin source.
        /// </summary>
        private void Source_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Description_list.Items.Clear();
            ext_source = Source_cbo.SelectedIndex;
            if (ext_source == 0)
            {
                this.Description_list.Items.Add("4.Input sample rate between 20~200K Hz");
                this.Description_list.Items.Add("  and select one module as Master card");
                Master_lab.Enabled = true;
                Master_cbo.Enabled = true;
                Sample_Rate_lab.Enabled = true;
                Sample_Rate_txt.Enabled = true;
            }
            else
            {
                this.Description_list.Items.Add("4.Connect external source to Trig-Input pin of");
                this.Description_list.Items.Add("  each module before start and Click 'Set' button");
                Master_lab.Enabled = false;
                Master_cbo.Enabled = false;
                Sample_Rate_lab.Enabled = false;
                Sample_Rate_txt.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the chosen 'Slot n' text into Master_Card. Text matching no case leaves
        /// Master_Card unchanged.
        /// </summary>
        private void Master_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Description_list.Items.Add("5.Connect Trig-Output pin of master card to");
            this.Description_list.Items.Add("  Trig-Input pin of each module(include itself) and click 'Set' button");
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
        /// Configures every present slot with its range, channel count, trigmode and the shared
        /// sample rate, then prints the next instruction step.
        /// </summary>
        private void Set_btn_Click(object sender, EventArgs e)
        {
            int n = 0;
            uint real_rate = 0;
            // Empty or non-numeric text is refused. The designer default "0" parses. The same
            // rate goes to every enabled slot, whatever the source type.
            if (!uint.TryParse(Sample_Rate_txt.Text, out sample_rate))
            {
                MessageBox.Show("Please input sample rate between 20~200K Hz");
                return;
            }
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    // A slot never given a range keeps index 0, the first range entry.
                    pac8012W.ConfigMagicScan(n, rangearr[n], chcntarr[n], trigmode, sample_rate, ref real_rate);
                }
            }
            // In trig-output mode the master steps come first, so Start is step 6; otherwise it is
            // step 5.
            if (ext_source == 0)
            {
                this.Description_list.Items.Add("6.Click 'Start' button");
            }
            else
            {
                this.Description_list.Items.Add("5.Click 'Start' button");
                this.Description_list.Items.Add("  and output external source");
            }
        }

        /// <summary>
        /// Validates the per-slot settings, allocates buffers, and starts each slot's scan and
        /// reader thread. In trig-output mode it then enables the master's trigger output. It
        /// waits, pumping UI messages, until no reader is still running, and then shows the
        /// results.
        /// </summary>
        private void Start_btn_Click(object sender, EventArgs e)
        {
            int n = 0;
            int k = 0;
            int running_slots = 0;
            uint loopcnt = 0;
            // Every enabled slot needs a channel count, which the sizes below divide by, and a
            // numeric target before any scan is started.
            for (n = 0; n < 8; n++)
            {
                if ((slotarr[n] == 1) && (chcntarr[n] == 0 || !uint.TryParse(target_arr[n].Text, out targetarr[n])))
                {
                    MessageBox.Show("Please set channel count and target count for slot " + n);
                    return;
                }
            }
            // Buffers are replaced on each Start, so the previous run's samples are dropped.
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    targetarr[n] = uint.Parse(target_arr[n].Text);
                    // chcntarr is at least 1 and the text a number, as checked above.
                    if ((targetarr[n] % chcntarr[n]) != 0)
                    {
                        // Pads the buffer up to whole rows so every channel gets the same number
                        // of samples. Example: target 10 with 3 channels gives 10 % 3 = 1, so
                        // loopcnt = 4 and RawData holds 12 entries. The last two are never
                        // filled by the reader and stay 0, but Show_AI still reads them.
                        loopcnt = (uint)((targetarr[n] / chcntarr[n]) + 1);
                        RawData[n] = new Int16[loopcnt * chcntarr[n]];
                    }
                    else
                    {
                        RawData[n] = new Int16[targetarr[n]];
                    }
                    // Each channel gets ceil(target / channels) rows. For target 10 and 3
                    // channels, that is 4 entries per channel.
                    HexData[n] = new Int16[chcntarr[n]][];
                    floatData[n] = new float[chcntarr[n]][];
                    for (k = 0; k < chcntarr[n]; k++)
                    {
                        if ((targetarr[n] % chcntarr[n]) != 0)
                        {
                            HexData[n][k] = new Int16[targetarr[n] / chcntarr[n] + 1];
                            floatData[n][k] = new float[targetarr[n] / chcntarr[n] + 1];
                        }
                        else
                        {
                            HexData[n][k] = new Int16[targetarr[n] / chcntarr[n]];
                            floatData[n][k] = new float[targetarr[n] / chcntarr[n]];
                        }
                    }

                    // The slot's scan is started before its reader thread exists; the reader then
                    // polls the FIFO.
                    pac8012W.StartMagicScan(n);
                    // Each reader method has its slot number fixed inside it, so slot n must get
                    // Read_Data_slotn.
                    switch (n)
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
                    // Reset before the reader starts, so a count from a previous run cannot reach
                    // Show_AI.
                    totalcount[n] = 0;
                    Thread_flag[n] = true;
                    // Set before the reader starts, as only the reader changes it afterwards.
                    threadstatusarr[n] = 1;
                    Threads[n].Start();
                    // Bit n of running_slots marks slot n as still being read. Slots 0 and 2 give
                    // 1 + 4 = 5.
                    running_slots += 1 << n;
                }
            }
            // The trigger output is enabled only after every selected slot has started its scan
            // and reader, so no slot starts later than the trigger output.
            if (ext_source == 0)
            {
                pac8012W.EnableTrigOut(Master_Card);
            }
            flag = true;
            // Runs on the UI thread. DoEvents keeps the form responsive, so Stop can clear flag,
            // which ends the loop and returns without Show_AI.
            while (flag)
            {
                for (n = 0; n < 8; n++)
                {
                    // Status 0 (finished) and -2 (FIFO error) both drop the slot. With mask 5,
                    // slot 2 finishing leaves 5 & ~4 = 1.
                    if ((slotarr[n] == 1) && (threadstatusarr[n] != 1))
                    {
                        running_slots &= ~(1 << n);
                    }
                }
                if (running_slots == 0)
                {
                    flag = false;
                    // Only the master's trigger output enabled above is disabled.
                    if (ext_source == 0)
                    {
                        pac8012W.DisableTrigOut(Master_Card);
                    }
                    Description_list.Items.Clear();
                    Description_list.Items.Add("Scan Finished");
                    // Reached only after every reader has left status 1, so no thread is still
                    // writing RawData or totalcount.
                    Show_AI();
                    return;
                }
                Application.DoEvents();
            }
        }

        private void Clear_Desc_btn_Click(object sender, EventArgs e)
        {
            Description_list.Items.Clear();
        }

        /// <summary>
        /// Clears only the shown samples. The data arrays stay for Save_btn_Click.
        /// </summary>
        private void Clear_Data_btn_Click(object sender, EventArgs e)
        {
            Data_list.Items.Clear();
        }

        private void Exit_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reader thread for slot 0. It polls the FIFO without blocking until targetarr[0] samples
        /// are stored, then stops the scan and reports status 0. When a read returns -2, it stops
        /// the scan with status -2 instead. The other seven readers repeat this loop with their own
        /// slot number.
        /// </summary>
        private void Read_Data_slot0()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            // Receives each read. Count tells how many of its entries hold new samples.
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 0;
            totalcount[n] = 0;
            while (true)
            {
                // Stop_btn_Click clears this flag. The reader then returns at once, keeps status 1
                // and leaves stopping the scan to the Stop handler.
                if (!Thread_flag[n])
                {
                    return;
                }
                // Asks only for the samples still missing. For example, a target of 1000 after 600
                // read asks for 400.
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                // The FIFO error case. The scan is stopped, and status -2 makes the wait loop drop
                // this slot. Because totalcount stays below the target, Show_AI reports the slot
                // instead of listing it.
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    // Appends the new samples after those already stored, which keeps the
                    // interleaved channel order. Any other return value leaves everything
                    // unchanged, and the loop polls again at once.
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    // Reaching or passing the target ends the loop.
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            // The scan is stopped before the status becomes 0, so the wait loop in Start sees the
            // slot as finished only once its module has stopped.
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 1. It runs the same loop as Read_Data_slot0 with n = 1, writing
        /// RawData[1], totalcount[1] and threadstatusarr[1].
        /// </summary>
        private void Read_Data_slot1()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 1;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 2. It runs the same loop as Read_Data_slot0 with n = 2, ending
        /// with status 0 on success or -2 on a FIFO error.
        /// </summary>
        private void Read_Data_slot2()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 2;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 3. It runs the same loop as Read_Data_slot0 with n = 3 and
        /// returns early, keeping status 1, once Stop clears its flag.
        /// </summary>
        private void Read_Data_slot3()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 3;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 4. It runs the same loop as Read_Data_slot0 with n = 4,
        /// requesting only the samples still missing on each pass.
        /// </summary>
        private void Read_Data_slot4()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 4;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 5. It runs the same loop as Read_Data_slot0 with n = 5, appending
        /// each read at offset totalcount[5].
        /// </summary>
        private void Read_Data_slot5()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 5;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 6. It runs the same loop as Read_Data_slot0 with n = 6 and stops
        /// the scan before reporting status 0.
        /// </summary>
        private void Read_Data_slot6()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 6;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;

        }

        /// <summary>
        /// Reader thread for slot 7. It runs the same loop as Read_Data_slot0 with n = 7, owning
        /// RawData[7] while its status is 1.
        /// </summary>
        private void Read_Data_slot7()
        {
            int ret = 0;
            int n = 0;
            int k = 0;
            Int16[] ReadData = new Int16[2100];
            Int16 Count = 0;

            n = 7;
            totalcount[n] = 0;
            while (true)
            {
                if (!Thread_flag[n])
                {
                    return;
                }
                ret = pac8012W.ReadFIFONonBlock(n, ReadData, targetarr[n] - totalcount[n], ref Count);
                if (ret == -2)
                {
                    pac8012W.StopMagicScan(n);
                    threadstatusarr[n] = -2;
                    Thread_flag[n] = false;
                    return;
                }
                else if (ret == 0)
                {
                    for (k = 0; k < Count; k++)
                    {
                        RawData[n][k + totalcount[n]] = ReadData[k];
                    }
                    totalcount[n] += (uint)Count;
                    if (totalcount[n] >= targetarr[n])
                    {
                        break;
                    }
                }
            }
            pac8012W.StopMagicScan(n);
            threadstatusarr[n] = 0;
            Thread_flag[n] = false;
        }

        /// <summary>
        /// Calibrates and lists the scan of every present slot. A slot whose count fell short of
        /// its target gets only a FIFO-full message. Otherwise its raw samples are converted into
        /// HexData and floatData and printed one row per line, with every channel of that row.
        /// </summary>
        private void Show_AI()
        {
            int ch = 0;
            int n = 0;
            uint indexcnt = 0;
            string ShowStr = "";
            uint displaycnt = 0;
            string msg = "";
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    // A short count comes from a -2 read or from a reader stopped early.
                    if (totalcount[n] < targetarr[n])
                    {
                        msg = string.Format("Slot {0} FIFO full!! Please use a lower rate and try again", n);
                        MessageBox.Show(msg);
                    }
                    else
                    {
                        Data_list.Items.Add("Slot " + n);
                        // Rows = ceil(target / channels). Target 10 with 3 channels gives 4 rows,
                        // including the padded last row whose missing samples are 0.
                        if ((targetarr[n] % chcntarr[n]) != 0)
                        {
                            displaycnt = (uint)((targetarr[n] / chcntarr[n]) + 1);
                        }
                        else
                        {
                            displaycnt = (uint)(targetarr[n] / chcntarr[n]);
                        }
                        for (indexcnt = 0; indexcnt < displaycnt; indexcnt++)
                        {
                            for (ch = 0; ch < chcntarr[n]; ch++)
                            {
                                // Raw entry row * channels + ch belongs to channel ch. With 3
                                // channels, row 2 of channel 1 is raw entry 7.
                                pac8012W.CalibrationHEX(n, ch, rangearr[n], RawData[n][indexcnt * chcntarr[n] + ch], ref HexData[n][ch][indexcnt]);
                                pac8012W.CalibrationFloat(n, ch, rangearr[n], RawData[n][indexcnt * chcntarr[n] + ch], ref floatData[n][ch][indexcnt]);
                                Application.DoEvents();
                            }
                        }
                        for (indexcnt = 0; indexcnt < displaycnt; indexcnt++)
                        {
                            // The row label is padded to four digits; row 2 gives '[0002] '.
                            ShowStr = "[" + indexcnt.ToString("0000") + "] ";
                            for (ch = 0; ch < chcntarr[n]; ch++)
                            {
                                // Since ch is always below the channel count, this holds only for
                                // the last channel, which gets no trailing comma.
                                if (ch % chcntarr[n] == (chcntarr[n] - 1))
                                {
                                    // Each channel shows as 'CH_n', the hex value, and the float
                                    // with at least two integer digits and three decimals, so 1.5
                                    // prints as '01.500'.
                                    ShowStr += "CH_" + ch.ToString() + " " + HexData[n][ch][indexcnt].ToString("X") + " " + floatData[n][ch][indexcnt].ToString("00.000");
                                }
                                else
                                {
                                    ShowStr += "CH_" + ch.ToString() + " " + HexData[n][ch][indexcnt].ToString("X") + " " + floatData[n][ch][indexcnt].ToString("00.000") + ", ";
                                }
                            }
                            Data_list.Items.Add(ShowStr);
                            Application.DoEvents();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the calibrated data of every present, scanned slot to SampleData.txt beside the
        /// executable, replacing any earlier file. The file holds a HEX section and then a Float
        /// section, each with a 'slot n' header and one line per row.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            int ch = 0;
            int n = 0;
            uint indexcnt = 0;
            // If GetAppPath returns an empty string, the path becomes '\SampleData.txt'.
            string FilePath = GetAppPath() + @"\SampleData.txt";
            string wStr = string.Empty;
            // The path is echoed in the instruction list.
            Description_list.Items.Add(FilePath);
            StreamWriter sw = new StreamWriter(FilePath, false, Encoding.Default);
            sw.WriteLine("HEX Format");
            for (n = 0; n < 8; n++)
            {
                // A slot that no Start has scanned yet has no data to write.
                if (slotarr[n] == 1 && HexData[n] != null)
                {
                    // After a run that ended short, these arrays still hold zeros from their
                    // allocation in Start, since Show_AI skipped calibration.
                    sw.WriteLine("slot " + n.ToString());
                    // Integer division writes only full rows, so a padded last row is left out.
                    // Target 10 with 3 channels writes 3 rows.
                    for (indexcnt = 0; indexcnt < (targetarr[n] / chcntarr[n]); indexcnt++)
                    {
                        wStr = string.Empty;
                        for (ch = 0; ch < chcntarr[n]; ch++)
                        {
                            if (ch % chcntarr[n] == (chcntarr[n] - 1))
                            {
                                wStr += HexData[n][ch][indexcnt].ToString("X");
                            }
                            else
                            {
                                wStr += HexData[n][ch][indexcnt].ToString("X") + ", ";
                            }
                        }
                        sw.WriteLine(wStr);
                    }
                }
            }
            sw.WriteLine("Float Format");
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1 && HexData[n] != null)
                {
                    sw.WriteLine("slot " + n.ToString());
                    // Same row count as the HEX section, so both sections list the same rows.
                    for (indexcnt = 0; indexcnt < (targetarr[n] / chcntarr[n]); indexcnt++)
                    {
                        wStr = string.Empty;
                        for (ch = 0; ch < chcntarr[n]; ch++)
                        {
                            if (ch % chcntarr[n] == (chcntarr[n] - 1))
                            {
                                wStr += floatData[n][ch][indexcnt].ToString("00.000");
                            }
                            else
                            {
                                // Float values are joined with ',' and no space, unlike the HEX
                                // lines.
                                wStr += floatData[n][ch][indexcnt].ToString("00.000") + ",";
                            }
                        }
                        sw.WriteLine(wStr);
                    }
                }
            }
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// Returns the folder of the running executable with its trailing backslash, or an empty
        /// string if GetModuleFileName returns 0.
        /// </summary>
        private string GetAppPath()
        {
            StringBuilder sb = new StringBuilder(256);
            // A zero module handle asks for the current process's own executable path. The
            // 256-character buffer bounds its length.
            if (GetModuleFileName(IntPtr.Zero, sb, sb.Capacity) > 0)
            {
                string appPath = sb.ToString();
                // Drops characters from the end until a backslash is last, so '\Storage\demo.exe'
                // becomes '\Storage\'.
                while (appPath.EndsWith(@"\") == false)
                {
                    int lastPos = appPath.Length - 1;
                    appPath = appPath.Remove(lastPos, 1);
                }
                return appPath;
            }
            return string.Empty;
        }

        /// <summary>
        /// Aborts a running scan on every present slot.
        /// </summary>
        private void Stop_btn_Click(object sender, EventArgs e)
        {
            int n = 0;
            // Ends the wait loop in Start_btn_Click. The per-slot flags make each reader return at
            // its next pass without stopping its scan, so the scans and the master's trigger
            // output are stopped here.
            flag = false;
            for (n = 0; n < 8; n++)
            {
                if (slotarr[n] == 1)
                {
                    Thread_flag[n] = false;
                    pac8012W.StopMagicScan(n);
                }
            }
            if (ext_source == 0)
            {
                pac8012W.DisableTrigOut(Master_Card);
            }
        }
    }
}
