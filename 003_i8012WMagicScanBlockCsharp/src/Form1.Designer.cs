namespace i8012W_MagicScan_Block_Csharp
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法-請勿使用程式碼編輯器修改
        /// 這個方法的內容。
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
            this.Target_Count_txt.Location = new System.Drawing.Point(343, 146);
            this.Target_Count_txt.Multiline = true;
            this.Target_Count_txt.Name = "Target_Count_txt";
            this.Target_Count_txt.Size = new System.Drawing.Size(100, 20);
            this.Target_Count_txt.TabIndex = 629;
            // 
            // Sample_Rate_txt
            // 
            this.Sample_Rate_txt.Location = new System.Drawing.Point(118, 146);
            this.Sample_Rate_txt.Multiline = true;
            this.Sample_Rate_txt.Name = "Sample_Rate_txt";
            this.Sample_Rate_txt.Size = new System.Drawing.Size(100, 20);
            this.Sample_Rate_txt.TabIndex = 628;
            // 
            // Clear_Desc_btn
            // 
            this.Clear_Desc_btn.Location = new System.Drawing.Point(364, 173);
            this.Clear_Desc_btn.Name = "Clear_Desc_btn";
            this.Clear_Desc_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Desc_btn.TabIndex = 627;
            this.Clear_Desc_btn.Text = "Clear";
            this.Clear_Desc_btn.Click += new System.EventHandler(this.Clear_Desc_btn_Click);
            // 
            // Clear_Data_btn
            // 
            this.Clear_Data_btn.Location = new System.Drawing.Point(12, 402);
            this.Clear_Data_btn.Name = "Clear_Data_btn";
            this.Clear_Data_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Data_btn.TabIndex = 626;
            this.Clear_Data_btn.Text = "Clear";
            this.Clear_Data_btn.Click += new System.EventHandler(this.Clear_Data_btn_Click);
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(720, 402);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(100, 20);
            this.Exit_btn.TabIndex = 625;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(118, 402);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(100, 20);
            this.Save_btn.TabIndex = 624;
            this.Save_btn.Text = "Save to txt";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Data_list
            // 
            this.Data_list.ItemHeight = 12;
            this.Data_list.Location = new System.Drawing.Point(12, 199);
            this.Data_list.Name = "Data_list";
            this.Data_list.Size = new System.Drawing.Size(808, 184);
            this.Data_list.TabIndex = 623;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(237, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 630;
            this.label7.Text = "Target Count";
            // 
            // Start_btn
            // 
            this.Start_btn.Location = new System.Drawing.Point(118, 173);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(100, 20);
            this.Start_btn.TabIndex = 622;
            this.Start_btn.Text = "Start";
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);
            // 
            // Set_btn
            // 
            this.Set_btn.Location = new System.Drawing.Point(12, 173);
            this.Set_btn.Name = "Set_btn";
            this.Set_btn.Size = new System.Drawing.Size(100, 20);
            this.Set_btn.TabIndex = 621;
            this.Set_btn.Text = "Set";
            this.Set_btn.Click += new System.EventHandler(this.Set_btn_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 631;
            this.label8.Text = "Sample Rate";
            // 
            // Source_cbo
            // 
            this.Source_cbo.Location = new System.Drawing.Point(343, 116);
            this.Source_cbo.Name = "Source_cbo";
            this.Source_cbo.Size = new System.Drawing.Size(100, 20);
            this.Source_cbo.TabIndex = 620;
            this.Source_cbo.SelectedIndexChanged += new System.EventHandler(this.Source_cbo_SelectedIndexChanged);
            // 
            // Source_lab
            // 
            this.Source_lab.Location = new System.Drawing.Point(237, 116);
            this.Source_lab.Name = "Source_lab";
            this.Source_lab.Size = new System.Drawing.Size(100, 20);
            this.Source_lab.TabIndex = 632;
            this.Source_lab.Text = "Source Type";
            // 
            // Trig_cbo
            // 
            this.Trig_cbo.Location = new System.Drawing.Point(118, 116);
            this.Trig_cbo.Name = "Trig_cbo";
            this.Trig_cbo.Size = new System.Drawing.Size(100, 20);
            this.Trig_cbo.TabIndex = 619;
            this.Trig_cbo.SelectedIndexChanged += new System.EventHandler(this.Trig_cbo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 633;
            this.label3.Text = "Trig Mode";
            // 
            // ChCnt_cbo
            // 
            this.ChCnt_cbo.Location = new System.Drawing.Point(118, 90);
            this.ChCnt_cbo.Name = "ChCnt_cbo";
            this.ChCnt_cbo.Size = new System.Drawing.Size(100, 20);
            this.ChCnt_cbo.TabIndex = 618;
            this.ChCnt_cbo.SelectedIndexChanged += new System.EventHandler(this.ChCnt_cbo_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 634;
            this.label5.Text = "Channel Count";
            // 
            // Description_list
            // 
            this.Description_list.ItemHeight = 12;
            this.Description_list.Location = new System.Drawing.Point(470, 9);
            this.Description_list.Name = "Description_list";
            this.Description_list.Size = new System.Drawing.Size(350, 172);
            this.Description_list.TabIndex = 617;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(237, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 635;
            this.label14.Text = "Library Date";
            // 
            // LibDate_txt
            // 
            this.LibDate_txt.BackColor = System.Drawing.Color.White;
            this.LibDate_txt.Location = new System.Drawing.Point(343, 9);
            this.LibDate_txt.Name = "LibDate_txt";
            this.LibDate_txt.Size = new System.Drawing.Size(100, 20);
            this.LibDate_txt.TabIndex = 636;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 637;
            this.label13.Text = "Select Range";
            // 
            // FirmVer_txt
            // 
            this.FirmVer_txt.BackColor = System.Drawing.Color.White;
            this.FirmVer_txt.Location = new System.Drawing.Point(343, 38);
            this.FirmVer_txt.Name = "FirmVer_txt";
            this.FirmVer_txt.Size = new System.Drawing.Size(100, 20);
            this.FirmVer_txt.TabIndex = 638;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(237, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 639;
            this.label4.Text = "Firmware";
            // 
            // LibVer_txt
            // 
            this.LibVer_txt.BackColor = System.Drawing.Color.White;
            this.LibVer_txt.Location = new System.Drawing.Point(118, 9);
            this.LibVer_txt.Name = "LibVer_txt";
            this.LibVer_txt.Size = new System.Drawing.Size(100, 20);
            this.LibVer_txt.TabIndex = 640;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 641;
            this.label2.Text = "Library Version";
            // 
            // Range_cbo
            // 
            this.Range_cbo.Location = new System.Drawing.Point(118, 64);
            this.Range_cbo.Name = "Range_cbo";
            this.Range_cbo.Size = new System.Drawing.Size(100, 20);
            this.Range_cbo.TabIndex = 616;
            this.Range_cbo.SelectedIndexChanged += new System.EventHandler(this.Range_cbo_SelectedIndexChanged);
            // 
            // Slot_cbo
            // 
            this.Slot_cbo.Location = new System.Drawing.Point(118, 38);
            this.Slot_cbo.Name = "Slot_cbo";
            this.Slot_cbo.Size = new System.Drawing.Size(100, 20);
            this.Slot_cbo.TabIndex = 615;
            this.Slot_cbo.SelectedIndexChanged += new System.EventHandler(this.Slot_cbo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 642;
            this.label1.Text = "I-9012 slot Index";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 427);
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
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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

    }
}
