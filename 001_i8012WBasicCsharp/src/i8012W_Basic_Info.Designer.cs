namespace i8012W_Basic_Csharp
{
    partial class i8012W_Basic_Info
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Description_list = new System.Windows.Forms.ListBox();
            this.C7O_lab = new System.Windows.Forms.Label();
            this.C6O_lab = new System.Windows.Forms.Label();
            this.C5O_lab = new System.Windows.Forms.Label();
            this.C4O_lab = new System.Windows.Forms.Label();
            this.C3O_lab = new System.Windows.Forms.Label();
            this.C2O_lab = new System.Windows.Forms.Label();
            this.C1O_lab = new System.Windows.Forms.Label();
            this.C0O_lab = new System.Windows.Forms.Label();
            this.C7G_lab = new System.Windows.Forms.Label();
            this.C6G_lab = new System.Windows.Forms.Label();
            this.C5G_lab = new System.Windows.Forms.Label();
            this.C4G_lab = new System.Windows.Forms.Label();
            this.C3G_lab = new System.Windows.Forms.Label();
            this.C2G_lab = new System.Windows.Forms.Label();
            this.C1G_lab = new System.Windows.Forms.Label();
            this.C0G_lab = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LibDate_txt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.FirmVer_txt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LibVer_txt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnAIHex = new System.Windows.Forms.Button();
            this.AI7_txt = new System.Windows.Forms.TextBox();
            this.AI6_txt = new System.Windows.Forms.TextBox();
            this.AI5_txt = new System.Windows.Forms.TextBox();
            this.AI4_txt = new System.Windows.Forms.TextBox();
            this.AI3_txt = new System.Windows.Forms.TextBox();
            this.AI2_txt = new System.Windows.Forms.TextBox();
            this.AI1_txt = new System.Windows.Forms.TextBox();
            this.AI0_txt = new System.Windows.Forms.TextBox();
            this.Range_cbo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Slot_cbo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Description_list
            // 
            this.Description_list.Location = new System.Drawing.Point(587, 9);
            this.Description_list.Name = "Description_list";
            this.Description_list.Size = new System.Drawing.Size(350, 194);
            this.Description_list.TabIndex = 429;
            // 
            // C7O_lab
            // 
            this.C7O_lab.Location = new System.Drawing.Point(521, 144);
            this.C7O_lab.Name = "C7O_lab";
            this.C7O_lab.Size = new System.Drawing.Size(60, 20);
            this.C7O_lab.Text = "0";
            this.C7O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C6O_lab
            // 
            this.C6O_lab.Location = new System.Drawing.Point(455, 144);
            this.C6O_lab.Name = "C6O_lab";
            this.C6O_lab.Size = new System.Drawing.Size(60, 20);
            this.C6O_lab.Text = "0";
            this.C6O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C5O_lab
            // 
            this.C5O_lab.Location = new System.Drawing.Point(389, 144);
            this.C5O_lab.Name = "C5O_lab";
            this.C5O_lab.Size = new System.Drawing.Size(60, 20);
            this.C5O_lab.Text = "0";
            this.C5O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C4O_lab
            // 
            this.C4O_lab.Location = new System.Drawing.Point(323, 144);
            this.C4O_lab.Name = "C4O_lab";
            this.C4O_lab.Size = new System.Drawing.Size(60, 20);
            this.C4O_lab.Text = "0";
            this.C4O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C3O_lab
            // 
            this.C3O_lab.Location = new System.Drawing.Point(257, 144);
            this.C3O_lab.Name = "C3O_lab";
            this.C3O_lab.Size = new System.Drawing.Size(60, 20);
            this.C3O_lab.Text = "0";
            this.C3O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C2O_lab
            // 
            this.C2O_lab.Location = new System.Drawing.Point(191, 144);
            this.C2O_lab.Name = "C2O_lab";
            this.C2O_lab.Size = new System.Drawing.Size(60, 20);
            this.C2O_lab.Text = "0";
            this.C2O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C1O_lab
            // 
            this.C1O_lab.Location = new System.Drawing.Point(125, 144);
            this.C1O_lab.Name = "C1O_lab";
            this.C1O_lab.Size = new System.Drawing.Size(60, 20);
            this.C1O_lab.Text = "0";
            this.C1O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C0O_lab
            // 
            this.C0O_lab.Location = new System.Drawing.Point(59, 144);
            this.C0O_lab.Name = "C0O_lab";
            this.C0O_lab.Size = new System.Drawing.Size(60, 20);
            this.C0O_lab.Text = "0";
            this.C0O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C7G_lab
            // 
            this.C7G_lab.Location = new System.Drawing.Point(521, 124);
            this.C7G_lab.Name = "C7G_lab";
            this.C7G_lab.Size = new System.Drawing.Size(60, 20);
            this.C7G_lab.Text = "0";
            this.C7G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C6G_lab
            // 
            this.C6G_lab.Location = new System.Drawing.Point(455, 124);
            this.C6G_lab.Name = "C6G_lab";
            this.C6G_lab.Size = new System.Drawing.Size(60, 20);
            this.C6G_lab.Text = "0";
            this.C6G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C5G_lab
            // 
            this.C5G_lab.Location = new System.Drawing.Point(389, 124);
            this.C5G_lab.Name = "C5G_lab";
            this.C5G_lab.Size = new System.Drawing.Size(60, 20);
            this.C5G_lab.Text = "0";
            this.C5G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C4G_lab
            // 
            this.C4G_lab.Location = new System.Drawing.Point(323, 124);
            this.C4G_lab.Name = "C4G_lab";
            this.C4G_lab.Size = new System.Drawing.Size(60, 20);
            this.C4G_lab.Text = "0";
            this.C4G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C3G_lab
            // 
            this.C3G_lab.Location = new System.Drawing.Point(257, 124);
            this.C3G_lab.Name = "C3G_lab";
            this.C3G_lab.Size = new System.Drawing.Size(60, 20);
            this.C3G_lab.Text = "0";
            this.C3G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C2G_lab
            // 
            this.C2G_lab.Location = new System.Drawing.Point(191, 124);
            this.C2G_lab.Name = "C2G_lab";
            this.C2G_lab.Size = new System.Drawing.Size(60, 20);
            this.C2G_lab.Text = "0";
            this.C2G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C1G_lab
            // 
            this.C1G_lab.Location = new System.Drawing.Point(125, 124);
            this.C1G_lab.Name = "C1G_lab";
            this.C1G_lab.Size = new System.Drawing.Size(60, 20);
            this.C1G_lab.Text = "0";
            this.C1G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C0G_lab
            // 
            this.C0G_lab.Location = new System.Drawing.Point(59, 124);
            this.C0G_lab.Name = "C0G_lab";
            this.C0G_lab.Size = new System.Drawing.Size(60, 20);
            this.C0G_lab.Text = "0";
            this.C0G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(521, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 20);
            this.label21.Text = "7";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(455, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 20);
            this.label20.Text = "6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(389, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 20);
            this.label19.Text = "5";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(323, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.Text = "4";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(257, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.Text = "3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(191, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.Text = "2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(125, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.Text = "1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(59, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "0";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.label13.Location = new System.Drawing.Point(3, 73);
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
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(109, 196);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 20);
            this.btnExit.TabIndex = 428;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAIHex
            // 
            this.btnAIHex.Location = new System.Drawing.Point(3, 196);
            this.btnAIHex.Name = "btnAIHex";
            this.btnAIHex.Size = new System.Drawing.Size(100, 20);
            this.btnAIHex.TabIndex = 427;
            this.btnAIHex.Text = "Read AI ";
            this.btnAIHex.Click += new System.EventHandler(this.btnAIHex_Click);
            // 
            // AI7_txt
            // 
            this.AI7_txt.Location = new System.Drawing.Point(521, 167);
            this.AI7_txt.Name = "AI7_txt";
            this.AI7_txt.Size = new System.Drawing.Size(60, 23);
            this.AI7_txt.TabIndex = 426;
            // 
            // AI6_txt
            // 
            this.AI6_txt.Location = new System.Drawing.Point(455, 167);
            this.AI6_txt.Name = "AI6_txt";
            this.AI6_txt.Size = new System.Drawing.Size(60, 23);
            this.AI6_txt.TabIndex = 425;
            // 
            // AI5_txt
            // 
            this.AI5_txt.Location = new System.Drawing.Point(387, 167);
            this.AI5_txt.Name = "AI5_txt";
            this.AI5_txt.Size = new System.Drawing.Size(60, 23);
            this.AI5_txt.TabIndex = 424;
            // 
            // AI4_txt
            // 
            this.AI4_txt.Location = new System.Drawing.Point(321, 167);
            this.AI4_txt.Name = "AI4_txt";
            this.AI4_txt.Size = new System.Drawing.Size(60, 23);
            this.AI4_txt.TabIndex = 423;
            // 
            // AI3_txt
            // 
            this.AI3_txt.Location = new System.Drawing.Point(255, 167);
            this.AI3_txt.Name = "AI3_txt";
            this.AI3_txt.Size = new System.Drawing.Size(60, 23);
            this.AI3_txt.TabIndex = 422;
            // 
            // AI2_txt
            // 
            this.AI2_txt.Location = new System.Drawing.Point(189, 167);
            this.AI2_txt.Name = "AI2_txt";
            this.AI2_txt.Size = new System.Drawing.Size(60, 23);
            this.AI2_txt.TabIndex = 421;
            // 
            // AI1_txt
            // 
            this.AI1_txt.Location = new System.Drawing.Point(125, 167);
            this.AI1_txt.Name = "AI1_txt";
            this.AI1_txt.Size = new System.Drawing.Size(60, 23);
            this.AI1_txt.TabIndex = 420;
            // 
            // AI0_txt
            // 
            this.AI0_txt.Location = new System.Drawing.Point(59, 167);
            this.AI0_txt.Name = "AI0_txt";
            this.AI0_txt.Size = new System.Drawing.Size(60, 23);
            this.AI0_txt.TabIndex = 419;
            // 
            // Range_cbo
            // 
            this.Range_cbo.Location = new System.Drawing.Point(109, 73);
            this.Range_cbo.Name = "Range_cbo";
            this.Range_cbo.Size = new System.Drawing.Size(100, 23);
            this.Range_cbo.TabIndex = 418;
            this.Range_cbo.SelectedIndexChanged += new System.EventHandler(this.Range_cbo_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.Text = "Gain";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.Text = "Offset";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.label9.Text = "AI";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 20);
            this.label5.Text = "CH : ";
            // 
            // Slot_cbo
            // 
            this.Slot_cbo.Location = new System.Drawing.Point(109, 38);
            this.Slot_cbo.Name = "Slot_cbo";
            this.Slot_cbo.Size = new System.Drawing.Size(100, 23);
            this.Slot_cbo.TabIndex = 417;
            this.Slot_cbo.SelectedIndexChanged += new System.EventHandler(this.Slot_cbo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "I-9012 slot Index";
            // 
            // i8012W_Basic_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(942, 222);
            this.Controls.Add(this.Description_list);
            this.Controls.Add(this.C7O_lab);
            this.Controls.Add(this.C6O_lab);
            this.Controls.Add(this.C5O_lab);
            this.Controls.Add(this.C4O_lab);
            this.Controls.Add(this.C3O_lab);
            this.Controls.Add(this.C2O_lab);
            this.Controls.Add(this.C1O_lab);
            this.Controls.Add(this.C0O_lab);
            this.Controls.Add(this.C7G_lab);
            this.Controls.Add(this.C6G_lab);
            this.Controls.Add(this.C5G_lab);
            this.Controls.Add(this.C4G_lab);
            this.Controls.Add(this.C3G_lab);
            this.Controls.Add(this.C2G_lab);
            this.Controls.Add(this.C1G_lab);
            this.Controls.Add(this.C0G_lab);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LibDate_txt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.FirmVer_txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LibVer_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAIHex);
            this.Controls.Add(this.AI7_txt);
            this.Controls.Add(this.AI6_txt);
            this.Controls.Add(this.AI5_txt);
            this.Controls.Add(this.AI4_txt);
            this.Controls.Add(this.AI3_txt);
            this.Controls.Add(this.AI2_txt);
            this.Controls.Add(this.AI1_txt);
            this.Controls.Add(this.AI0_txt);
            this.Controls.Add(this.Range_cbo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Slot_cbo);
            this.Controls.Add(this.label1);
            this.Name = "i8012W_Basic_Info";
            this.Text = "i8012W_Basic_Info";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox Description_list;
        private System.Windows.Forms.Label C7O_lab;
        private System.Windows.Forms.Label C6O_lab;
        private System.Windows.Forms.Label C5O_lab;
        private System.Windows.Forms.Label C4O_lab;
        private System.Windows.Forms.Label C3O_lab;
        private System.Windows.Forms.Label C2O_lab;
        private System.Windows.Forms.Label C1O_lab;
        private System.Windows.Forms.Label C0O_lab;
        private System.Windows.Forms.Label C7G_lab;
        private System.Windows.Forms.Label C6G_lab;
        private System.Windows.Forms.Label C5G_lab;
        private System.Windows.Forms.Label C4G_lab;
        private System.Windows.Forms.Label C3G_lab;
        private System.Windows.Forms.Label C2G_lab;
        private System.Windows.Forms.Label C1G_lab;
        private System.Windows.Forms.Label C0G_lab;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LibDate_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label FirmVer_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LibVer_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnAIHex;
        private System.Windows.Forms.TextBox AI7_txt;
        private System.Windows.Forms.TextBox AI6_txt;
        private System.Windows.Forms.TextBox AI5_txt;
        private System.Windows.Forms.TextBox AI4_txt;
        private System.Windows.Forms.TextBox AI3_txt;
        private System.Windows.Forms.TextBox AI2_txt;
        private System.Windows.Forms.TextBox AI1_txt;
        private System.Windows.Forms.TextBox AI0_txt;
        private System.Windows.Forms.ComboBox Range_cbo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Slot_cbo;
        private System.Windows.Forms.Label label1;
    }
}
