/*
 * Drives an eight-channel analog input module through the pac8012W library in three user steps.
 * Picking a slot initializes the module there, or scans slots 0–7 for one. Picking a range fills
 * the per-channel gain and offset labels, and Read AI fills the eight text boxes with readings.
 * The handlers share the slot and range fields, so the range and read steps use whatever slot last
 * initialized successfully. Load fills both combo boxes and shows the library version and date.
 */
using System;
using System.Windows.Forms;
using pac8012WNet ;

namespace i8012W_Basic_Csharp
{
    public partial class i8012W_Basic_Info : Form
    {
        string LibDate = "";
        /// <summary>
        /// Stays -1 until a range is picked; Read AI asks for one until then.
        /// </summary>
        short range = -1;
        /// <summary>
        /// The index in this array becomes the range code passed to the library, because
        /// Range_cbo.SelectedIndex is cast straight to range: 0 for "+/- 5V", 1 for "+/- 10V".
        /// </summary>
        String[] RangeStr = new String[2];
        /// <summary>
        /// Entries 0–7 map combo index to slot number; entry 8 is the auto-search choice, which the
        /// slot handler recognizes by index value 8.
        /// </summary>
        String[] SlotStr = new String[9];
        

        public i8012W_Basic_Info()
        {
            InitializeComponent();
            
        }

        private void Form1_Load(object sender, EventArgs e)
        {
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

            for (int i = 0; i < 2; i++)
                Range_cbo.Items.Add(RangeStr[i]);

            for (int i = 0; i < 9; i++)
                Slot_cbo.Items.Add(SlotStr[i]);
                        
            LibVer = pac8012W.LibVersion();
            // Shown in hexadecimal, so a version value of 258 displays as "102".
            LibVer_txt.Text = LibVer.ToString("X");
            LibDate = pac8012W.LibDate();
            LibDate_txt.Text = LibDate;
                  
        }

        /// <summary>
        /// The slot selected or found here is shared with the range and read handlers. It changes
        /// only when Init succeeds; after a failure the previous slot stays in use.
        /// </summary>
        short slot;
        short FirmVer, LibVer;
        private void Slot_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //declare 
            
            int ret = 0;
            short i=0;         
            string s;
            // Kept so a failed Init can put the previously working slot back.
            short last_slot = slot;
            slot = (short)Slot_cbo.SelectedIndex;

            // Auto Search tries Init on slots 0 through 7 in order and keeps the first slot that
            // returns 0.
            if(slot == 8)
            {                
                for (i=0;i<8;i++)
                {
                    ret = pac8012W.Init(i);
                    if (ret == 0)
                    {                
                        slot = i;
                        s = string.Format("Find Module on slot {0}", slot);
                        MessageBox.Show(s);
                        break;
                    }
                }
				// If slot is still 8 here, no Init in the scan returned 0.
				if (slot==8)
				{
					slot = last_slot;
					MessageBox.Show("Cmt not find Module");
					return;
				}
            }
            else
			{
	            ret = pac8012W.Init(slot);    
	            if (ret != 0)    // Cound't found  module    
	            {              
	                slot = last_slot;
	                MessageBox.Show("Cmt not find Module");
	                return;
	            }
            }            
            // Reached only after a successful Init, so the firmware version comes from the slot
            // just initialized.
            FirmVer = pac8012W.FirmwareVersion(slot);
            FirmVer_txt.Text = FirmVer.ToString();
            Description_list.Items.Add("2. Select Range");


        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Range_cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
		  short channel = 0;
          ushort    Gain =0;
          short    Offset =0;
       
		  Label[] Gain_lab =new Label[8];     
		  Label[] Offset_lab =new Label[8];

		  Gain_lab[0] =C0G_lab;
		  Gain_lab[1] =C1G_lab;  
		  Gain_lab[2] =C2G_lab;  
		  Gain_lab[3] =C3G_lab;  
		  Gain_lab[4] =C4G_lab;  
		  Gain_lab[5] =C5G_lab;    
		  Gain_lab[6] =C6G_lab;  
		  Gain_lab[7] =C7G_lab;    

		  Offset_lab[0] =C0O_lab;
		  Offset_lab[1] =C1O_lab;  
		  Offset_lab[2] =C2O_lab;  
		  Offset_lab[3] =C3O_lab;  
		  Offset_lab[4] =C4O_lab;  
		  Offset_lab[5] =C5O_lab;    
		  Offset_lab[6] =C6O_lab;  
		  Offset_lab[7] =C7O_lab;    
                                    
          range = (short)Range_cbo.SelectedIndex; 
          
          for (channel = 0; channel < 8; channel++) 
          {
              // Gain and Offset come back through the ref parameters and are written to the labels
              // before the next channel overwrites them.
              pac8012W.ReadGainOffset(slot, channel, range, ref Gain, ref Offset);         
              Gain_lab[channel].Text = Convert.ToString(Gain);          
              Offset_lab[channel].Text =Convert.ToString(Offset);       
              // Lets each label repaint as it is filled rather than only after all eight channels
              // finish.
              Application.DoEvents();
          }   
          
          Description_list.Items.Add("3. Click 'Read AI' button");
        }

        private void btnAIHex_Click(object sender, EventArgs e)
        {
		  TextBox[] AI_txt = new TextBox[8];    
          short    channel = 0; 
	      float    AI_Data = 0;    
          
          AI_txt[0] =AI0_txt;
          AI_txt[1] =AI1_txt;
          AI_txt[2] =AI2_txt;
          AI_txt[3] =AI3_txt;
          AI_txt[4] =AI4_txt;
          AI_txt[5] =AI5_txt;
          AI_txt[6] =AI6_txt;
          AI_txt[7] =AI7_txt; 
            
          if (range == -1)
          {
              MessageBox.Show("Please select range first");
              return;
          }

          for (channel = 0; channel < 8; channel++)  
          {
              // Each reading comes back through AI_Data. It is shown with Convert.ToString's
              // default float formatting, which follows the current culture's decimal separator.
              pac8012W.ReadAI(slot, channel, range, ref AI_Data);                 
              AI_txt[channel].Text = Convert.ToString(AI_Data);              
              Application.DoEvents();         
          }
        }

    }
}
