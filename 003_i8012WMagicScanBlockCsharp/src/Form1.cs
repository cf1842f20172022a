/*
 * Walks the user through a block Magic Scan on an I-8012W module with pac8012W. The load handler
 * fills the combo boxes and shows the library version and date. Each selection handler stores one
 * setting in a form field and appends the next step to Description_list. Set passes the stored
 * slot, range, channel count and trigger mode with the typed rate to ConfigMagicScan. Start reads
 * one block of interleaved raw samples into RawData, and Show_AI splits it by channel, calibrates
 * each value and lists it. Save writes the last calibrated arrays to SampleData.txt beside the
 * executable, and all handlers share state only through the fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using pac8012WNet;
namespace i8012W_MagicScan_Block_Csharp
{
    public partial class Form1 : Form
    {
        

        //**********  Function declaration  **********
        [DllImport("kernel32.dll", EntryPoint = "GetModuleFileName")]
        static extern uint GetModuleFileName(IntPtr hModule, [Out] StringBuilder lpFileName, [In] [MarshalAs(UnmanagedType.U4)] int nSize);

        //**********  Global variable declaration  **********
        //I-8012W Para
        int slot = 0;
        /// <summary>
        /// Until their combo box is chosen, range, trigger mode and source hold -1 and chcnt holds
        /// 0; once chosen, chcnt holds the channel count itself, 1 to 8, not the combo index.
        /// </summary>
        int range = -1;
        int chcnt = 0;
        int trigmode = -1;
        int ext_source = -1;
        Int16 FirmVer = 0;
        Int16 LibVer = 0;
        string LibDate = "";

        //Magic Scan Para
        UInt32 target_count = 0;
        UInt32 read_count = 0;
        /// <summary>
        /// DataCount is the row count set by the last Show_AI, and Save_btn_Click reuses it, so it
        /// must stay in step with HexData and floatData.
        /// </summary>
        UInt32 DataCount = 0;
        /// <summary>
        /// These sizes are only initial: Start resizes RawData to the target count, and Show_AI
        /// resizes HexData and floatData to channel count by rows.
        /// </summary>
        Int16[] RawData = new Int16[80000];
        Int16[,] HexData = new Int16[8, 10000];
        float[,] floatData = new float[8, 10000];

        //Description
        String[] SlotStr = new String[9];
        /// <summary>
        /// Each array's order fixes the combo index its handler reads back.
        /// </summary>
        String[] RangeStr = new String[2];
        String[] ChCntStr = new String[8];
        String[] TrigStr = new String[2];
        String[] SourceStr = new String[2];
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Each combo box is filled from its string array in index order. The library version
            // and date are read with no slot argument, so they show before any module is
            // initialized.
            int i = 0;
  
            Description_list.Items.Add("This demo tells the Magic Scan function.");
            Description_list.Items.Add("Please follow the below steps.");
            Description_list.Items.Add("1. Select slot");
            //Load slot
            SlotStr[0] = "Slot 0";
            SlotStr[1] = "Slot 1";
            SlotStr[2] = "Slot 2";
            SlotStr[3] = "Slot 3";
            SlotStr[4] = "Slot 4";
            SlotStr[5] = "Slot 5";
            SlotStr[6] = "Slot 6";
            SlotStr[7] = "Slot 7";
            // Index 8 is not a slot: Slot_cbo_SelectedIndexChanged treats it as a request to probe
            // slots 0 to 7.
            SlotStr[8] = "Auto Search";
            for (i = 0; i < 9; i++)
            {
                Slot_cbo.Items.Add(SlotStr[i]);
            }

            //Load Range
            RangeStr[0] = "+/- 5V";
            RangeStr[1] = "+/- 10V";
            for (i = 0; i < 2; i++)
            {
                Range_cbo.Items.Add(RangeStr[i]);
            }

            //Load Channel count
            ChCntStr[0] = "1 Channel";
            ChCntStr[1] = "2 Channels";
            ChCntStr[2] = "3 Channels";
            ChCntStr[3] = "4 Channels";
            ChCntStr[4] = "5 Channels";
            ChCntStr[5] = "6 Channels";
            ChCntStr[6] = "7 Channels";
            ChCntStr[7] = "8 Channels";
            for (i = 0; i < 8; i++)
            {
                ChCnt_cbo.Items.Add(ChCntStr[i]);
            }

            //Load Trig Mode
            TrigStr[0] = "Internal Trigger";
            TrigStr[1] = "External Trigger";
            for (i = 0; i < 2; i++)
            {
                Trig_cbo.Items.Add(TrigStr[i]);
            }

            //Load Ext Source
            SourceStr[0] = "Trig-Output Pin";
            SourceStr[1] = "Other device";
            for (i = 0; i < 2; i++)
            {
                Source_cbo.Items.Add(SourceStr[i]);
            }

            //Library Version
            LibVer = pac8012W.LibVersion();
            // The version is shown in hex, so a value of 261 appears as 105.
            LibVer_txt.Text = LibVer.ToString("X");

            //Library Date
            LibDate = pac8012W.LibDate();
            LibDate_txt.Text = LibDate;
        }

        private void Slot_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int err = 0;
            Int16 i = 0;
            string find_msg = "";
            slot = Slot_cbo.SelectedIndex;
            // Auto search calls Init on slots 0 to 7 in order and keeps the first one that returns
            // 0. If none does, slot is still 8 and the handler returns before reading the firmware
            // version.
            if (slot == 8)      //Auto Search
            {
                for (i = 0; i < 8; i++)
                {
                    err = pac8012W.Init(i);
                    if(err == 0)
                    {
                        slot = i;
                        find_msg = string.Format("Find Module on slot {0}", slot);
                        MessageBox.Show(find_msg);
                        break;
                    }
                }
                if (slot == 8)
                {
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }
            else
            {
                // Any nonzero Init result stops here, so the firmware version and the next step
                // appear only for a slot that initialized.
                err = pac8012W.Init(slot);
                if(err != 0)
                {
                    MessageBox.Show("Cmt not find Module");
                    return;
                }
            }

            //I-8012W Firmware Version
            FirmVer = pac8012W.FirmwareVersion(slot);
            FirmVer_txt.Text = FirmVer.ToString();

            Description_list.Items.Add("2. Select Range");
        }

        private void Range_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            range = Range_cbo.SelectedIndex;

            Description_list.Items.Add("3. Select Channel Count");
        }

        private void ChCnt_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means 1 channel; Start checks for the 0 that chcnt holds before any
            // selection.
            chcnt = ChCnt_cbo.SelectedIndex + 1;
            Description_list.Items.Add("4. Select Trig Mode");
        }

        private void Trig_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            trigmode = Trig_cbo.SelectedIndex;
            // Index 0 hides the source controls, since only an external trigger needs a source.
            // ext_source keeps its last value either way, and Start reads it only when trigmode is
            // 1.
            if (trigmode == 0)      //Internel Trigger
            {
                Source_lab.Enabled = false;
                Source_lab.Visible = false;

                Source_cbo.Enabled = false;
                Source_cbo.Visible = false;

                Description_list.Items.Add("5. Input Sample Rate and Target Count");
                Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
                Description_list.Items.Add("Target Count : 1 ~ 10000");
            }
            else
            {
                Source_lab.Enabled = true;
                Source_lab.Visible = true;

                Source_cbo.Enabled = true;
                Source_cbo.Visible = true;

                Description_list.Items.Add("5. Select External Source");
            }

        }

        private void Source_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ext_source = Source_cbo.SelectedIndex;
            Description_list.Items.Add("Please make sure the External signal is connected with Trig-Input Pin");

            // Index 0 means the module's own Trig-Output pin drives the trigger, which Start
            // enables around the read; index 1 means another device supplies it.
            if (ext_source == 0)    //Trigout Pin
            {
                Description_list.Items.Add("6. Input Sample Rate and Target Count");
                Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
                Description_list.Items.Add("Target Count : 1 ~ 10000");
            }
            else                    //Other Device
            {
                Description_list.Items.Add("Please adjust the frequency of the external source");
                Description_list.Items.Add("And Input Target Count");//Adjust External Source
                Description_list.Items.Add("Sample Rate 20 ~ 200000 Hz");
                Description_list.Items.Add("Target Count : 1 ~ 10000");
            }
        }

        private void Set_btn_Click(object sender, EventArgs e)
        {
            UInt32 rate = 0;
            UInt32 real = 0;

            // Empty, non-numeric or negative text is refused here, and so is a setup that the
            // module refuses, so the next step is listed only for a configured scan.
            if (!UInt32.TryParse(Sample_Rate_txt.Text, out rate))
            {
                MessageBox.Show("Please input Sample Rate 20 ~ 200000 Hz");
                return;
            }
            // The rate is the typed value, while range, channel count and trigger mode come from
            // the combo selections, still -1 or 0 if never chosen.
            if (pac8012W.ConfigMagicScan(slot, range, chcnt, trigmode, rate, ref real) != 0)
            {
                MessageBox.Show("Set failed! Please check range, channel count, trig mode and sample rate.");
                return;
            }
            
            if (trigmode == 0)          //Internal trigger
            {
                Description_list.Items.Add("7. Click 'Start' button");
            }
            else
            {
                if (ext_source == 0)            //TrigOut Pin
                {
                    Description_list.Items.Add("8. Click 'Start' button");
                }
                else                            //Other device
                {
                    Description_list.Items.Add("8. Output external signal and click 'Start' button");
                }
            }
        }  

        private void Start_btn_Click(object sender, EventArgs e)
        {
            int err = 0;
                                                         
            // Empty, non-numeric or negative text is refused, and so is a missing channel count,
            // which Show_AI divides by, before the scan is started.
            if (!UInt32.TryParse(Target_Count_txt.Text, out target_count))
            {
                MessageBox.Show("Please input Target Count 1 ~ 10000");
                return;
            }
            if (chcnt == 0)
            {
                MessageBox.Show("Please select Channel Count");
                return;
            }

            // RawData holds exactly target_count samples, interleaved by channel: with 3 channels,
            // indexes 0, 1 and 2 are CH_0 to CH_2 of row 0, and index 3 starts row 1.
            RawData = new Int16[target_count];

            pac8012W.StartMagicScan(slot);
            // Trig-Output is enabled only after the scan starts, and only for an external trigger
            // fed from the module's own pin.
            if(trigmode == 1)   //External
            {
                if(ext_source == 0) //Internal source is used
                {
                    pac8012W.EnableTrigOut(slot);//Enable Trig-Output for internal source 
                }
            }
            // The read result decides the message below: -2 is reported as a full FIFO, 0 leads to
            // Show_AI, and anything else is a generic failure.
            err = pac8012W.ReadFIFOBlock(slot, RawData, target_count, ref read_count);
            // Every result stops the scan and disables Trig-Output, but only a 0 result goes on
            // to display.
            pac8012W.StopMagicScan(slot);

            if (trigmode == 1)   //External
            {
                if (ext_source == 0) //Internal source is used
                {
                    pac8012W.DisableTrigOut(slot);//Close Trig-Output
                }
            }
            if (err == -2)      //Fail
                MessageBox.Show("FIFO Full! Please use a lower rate and try again.");
            else if (err == 0)      //Success
                Show_AI();
            else
                MessageBox.Show("Read FIFO failed! Please check the settings and try again.");
        }
        void Show_AI()
        {
            int ch = 0;
            UInt32 cnt = 0;
            string ShowStr = "";
            // DataCount is target_count / chcnt rounded up: 10 samples on 3 channels give 3 with
            // remainder 1, so 4 rows.
            if (target_count % chcnt == 0)
                DataCount = (UInt32)(target_count / chcnt);
            else
                DataCount = (UInt32)(target_count / chcnt + 1);
            HexData = new Int16[chcnt, DataCount];
            floatData = new float[chcnt, DataCount];
            // Start and the channel count stay disabled while the rows are built, as DoEvents
            // below lets their handlers run and both would replace the arrays and counts in use.
            Start_btn.Enabled = false;
            ChCnt_cbo.Enabled = false;
            for (cnt = 0; cnt < DataCount; cnt++)
            {
                for (ch = 0; ch < chcnt; ch++)
                {
                    // Cells past the last sample are filled with zero. With 10 samples on 3
                    // channels, row 3 channels 1 and 2 would read indexes 10 and 11, so both are
                    // set to 0.
                    if (cnt * chcnt + ch >= target_count)
                    {
                        HexData[ch, cnt] = 0;
                        floatData[ch, cnt] = 0.0f;
                    }
                    else
                    {
                        // Each raw sample is calibrated twice with the same slot, channel and
                        // range: once to a hex code and once to a float, each written by ref
                        // straight into its array cell.
                        pac8012W.CalibrationHEX(slot, ch, range, RawData[cnt * chcnt + ch], ref HexData[ch, cnt]);
                        pac8012W.CalibrationFloat(slot, ch, range, RawData[cnt * chcnt + ch], ref floatData[ch, cnt]);
                    }
                    Application.DoEvents();
                }
            }
            for (cnt = 0; cnt < DataCount; cnt++)
            {
                // Each row starts with its index padded to three digits, e.g. [007]. Only the last
                // channel gets no trailing comma, since ch % chcnt equals chcnt - 1 only when ch
                // is chcnt - 1.
                ShowStr = "[" + cnt.ToString("000") + "] ";
                for (ch = 0; ch < chcnt; ch++)
                {
                    if (ch % chcnt == chcnt - 1)
                    {
                        // "X" prints an Int16 in hex, so a negative value such as -1 prints as
                        // FFFF. "00.000" pads floats, so 1.5 prints as 01.500.
                        ShowStr += "CH_" + ch.ToString() + " " + HexData[ch, cnt].ToString("X") + " " + floatData[ch, cnt].ToString("00.000") ;
                    }
                    else
                    {
                        ShowStr += "CH_" + ch.ToString() + " " + HexData[ch, cnt].ToString("X") + " " + floatData[ch, cnt].ToString("00.000") + ",";
                    }
                }
                Data_list.Items.Add(ShowStr);
                Application.DoEvents();
            }
            Start_btn.Enabled = true;
            ChCnt_cbo.Enabled = true;
        }
        private void Exit_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Clear_Data_btn_Click(object sender, EventArgs e)
        {
            Data_list.Items.Clear();
        }

        private void Clear_Desc_btn_Click(object sender, EventArgs e)
        {
            Description_list.Items.Clear();
        }

        /// <summary>
        /// Writes the arrays from the last Show_AI with their own channel count and DataCount, as
        /// chcnt may have been changed since.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            int ch = 0;
            UInt32 cnt = 0;
            // Because append is false, any earlier SampleData.txt in the executable's folder is
            // replaced, and the path is logged to Description_list.
            String path = GetAppPath() + "\\SampleData.txt";
            String WriteString = string.Empty;
            // Before any Show_AI, HexData is the initial 8 by 10000 array and DataCount is 0, so
            // only the two headings are written.
            int data_chcnt = HexData.GetLength(0);
            Description_list.Items.Add(path);
            //创建一个StreamWriter的实例
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
            // The hex section comes first, one row per line with values separated by a comma and a
            // space; the float section after it uses a bare comma.
            sw.WriteLine("HEX Format");
            for (cnt = 0; cnt < DataCount; cnt++)
            {
                WriteString = string.Empty;
                for (ch = 0; ch < data_chcnt; ch++)
                {
                    if (ch % data_chcnt == data_chcnt - 1)
                        WriteString += HexData[ch, cnt].ToString("X");
                    else
                        WriteString = WriteString + HexData[ch, cnt].ToString("X") + ", ";
                }
                sw.WriteLine(WriteString);
            }

            sw.WriteLine("Float Format");
            for (cnt = 0; cnt < DataCount; cnt++)
            {
                WriteString = string.Empty;
                for (ch = 0; ch < data_chcnt; ch++)
                {
                    if (ch % data_chcnt == data_chcnt - 1)
                        WriteString += floatData[ch, cnt].ToString("00.000");
                    else
                        WriteString = WriteString + floatData[ch, cnt].ToString("00.000") + ",";
                }
                sw.WriteLine(WriteString);
            }
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// 获取应用程序的当前路径。
        /// </summary>
        /// <returns></returns>
        private String GetAppPath()
        {
            Int32 lastIndex = 0;
            String path = "";
            StringBuilder sb = new StringBuilder(256);
            // With a null module handle, GetModuleFileName gives the running executable's full
            // path; a 0 result means failure and an empty string is returned.
            if (GetModuleFileName(IntPtr.Zero, sb, sb.Capacity) != 0)
            {
                path = sb.ToString();
            }
            else
            {
                return String.Empty;
            }
            // Characters are removed from the end until the path ends in a backslash, leaving the
            // folder with its trailing separator: C:\dir\demo.exe becomes C:\dir\.
            while (!path.EndsWith(@"\"))
            {
                lastIndex = path.Length - 1;
                path = path.Remove(lastIndex, 1);
            }
            return path;
        }
    }
}
