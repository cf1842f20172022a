namespace i8012W_Basic_Csharp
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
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
            this.Description_list.ItemHeight = 12;
            this.Description_list.Location = new System.Drawing.Point(596, 9);
            this.Description_list.Name = "Description_list";
            this.Description_list.Size = new System.Drawing.Size(350, 184);
            this.Description_list.TabIndex = 478;
            // 
            // C7O_lab
            // 
            this.C7O_lab.Location = new System.Drawing.Point(530, 144);
            this.C7O_lab.Name = "C7O_lab";
            this.C7O_lab.Size = new System.Drawing.Size(60, 20);
            this.C7O_lab.TabIndex = 479;
            this.C7O_lab.Text = "0";
            this.C7O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C6O_lab
            // 
            this.C6O_lab.Location = new System.Drawing.Point(464, 144);
            this.C6O_lab.Name = "C6O_lab";
            this.C6O_lab.Size = new System.Drawing.Size(60, 20);
            this.C6O_lab.TabIndex = 480;
            this.C6O_lab.Text = "0";
            this.C6O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C5O_lab
            // 
            this.C5O_lab.Location = new System.Drawing.Point(398, 144);
            this.C5O_lab.Name = "C5O_lab";
            this.C5O_lab.Size = new System.Drawing.Size(60, 20);
            this.C5O_lab.TabIndex = 481;
            this.C5O_lab.Text = "0";
            this.C5O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C4O_lab
            // 
            this.C4O_lab.Location = new System.Drawing.Point(332, 144);
            this.C4O_lab.Name = "C4O_lab";
            this.C4O_lab.Size = new System.Drawing.Size(60, 20);
            this.C4O_lab.TabIndex = 482;
            this.C4O_lab.Text = "0";
            this.C4O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C3O_lab
            // 
            this.C3O_lab.Location = new System.Drawing.Point(266, 144);
            this.C3O_lab.Name = "C3O_lab";
            this.C3O_lab.Size = new System.Drawing.Size(60, 20);
            this.C3O_lab.TabIndex = 483;
            this.C3O_lab.Text = "0";
            this.C3O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C2O_lab
            // 
            this.C2O_lab.Location = new System.Drawing.Point(200, 144);
            this.C2O_lab.Name = "C2O_lab";
            this.C2O_lab.Size = new System.Drawing.Size(60, 20);
            this.C2O_lab.TabIndex = 484;
            this.C2O_lab.Text = "0";
            this.C2O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C1O_lab
            // 
            this.C1O_lab.Location = new System.Drawing.Point(134, 144);
            this.C1O_lab.Name = "C1O_lab";
            this.C1O_lab.Size = new System.Drawing.Size(60, 20);
            this.C1O_lab.TabIndex = 485;
            this.C1O_lab.Text = "0";
            this.C1O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C0O_lab
            // 
            this.C0O_lab.Location = new System.Drawing.Point(68, 144);
            this.C0O_lab.Name = "C0O_lab";
            this.C0O_lab.Size = new System.Drawing.Size(60, 20);
            this.C0O_lab.TabIndex = 486;
            this.C0O_lab.Text = "0";
            this.C0O_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C7G_lab
            // 
            this.C7G_lab.Location = new System.Drawing.Point(530, 124);
            this.C7G_lab.Name = "C7G_lab";
            this.C7G_lab.Size = new System.Drawing.Size(60, 20);
            this.C7G_lab.TabIndex = 487;
            this.C7G_lab.Text = "0";
            this.C7G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C6G_lab
            // 
            this.C6G_lab.Location = new System.Drawing.Point(464, 124);
            this.C6G_lab.Name = "C6G_lab";
            this.C6G_lab.Size = new System.Drawing.Size(60, 20);
            this.C6G_lab.TabIndex = 488;
            this.C6G_lab.Text = "0";
            this.C6G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C5G_lab
            // 
            this.C5G_lab.Location = new System.Drawing.Point(398, 124);
            this.C5G_lab.Name = "C5G_lab";
            this.C5G_lab.Size = new System.Drawing.Size(60, 20);
            this.C5G_lab.TabIndex = 489;
            this.C5G_lab.Text = "0";
            this.C5G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C4G_lab
            // 
            this.C4G_lab.Location = new System.Drawing.Point(332, 124);
            this.C4G_lab.Name = "C4G_lab";
            this.C4G_lab.Size = new System.Drawing.Size(60, 20);
            this.C4G_lab.TabIndex = 490;
            this.C4G_lab.Text = "0";
            this.C4G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C3G_lab
            // 
            this.C3G_lab.Location = new System.Drawing.Point(266, 124);
            this.C3G_lab.Name = "C3G_lab";
            this.C3G_lab.Size = new System.Drawing.Size(60, 20);
            this.C3G_lab.TabIndex = 491;
            this.C3G_lab.Text = "0";
            this.C3G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C2G_lab
            // 
            this.C2G_lab.Location = new System.Drawing.Point(200, 124);
            this.C2G_lab.Name = "C2G_lab";
            this.C2G_lab.Size = new System.Drawing.Size(60, 20);
            this.C2G_lab.TabIndex = 492;
            this.C2G_lab.Text = "0";
            this.C2G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C1G_lab
            // 
            this.C1G_lab.Location = new System.Drawing.Point(134, 124);
            this.C1G_lab.Name = "C1G_lab";
            this.C1G_lab.Size = new System.Drawing.Size(60, 20);
            this.C1G_lab.TabIndex = 493;
            this.C1G_lab.Text = "0";
            this.C1G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // C0G_lab
            // 
            this.C0G_lab.Location = new System.Drawing.Point(68, 124);
            this.C0G_lab.Name = "C0G_lab";
            this.C0G_lab.Size = new System.Drawing.Size(60, 20);
            this.C0G_lab.TabIndex = 494;
            this.C0G_lab.Text = "0";
            this.C0G_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(530, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 20);
            this.label21.TabIndex = 495;
            this.label21.Text = "7";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(464, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 20);
            this.label20.TabIndex = 496;
            this.label20.Text = "6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(398, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 20);
            this.label19.TabIndex = 497;
            this.label19.Text = "5";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(332, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.TabIndex = 498;
            this.label18.Text = "4";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(266, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.TabIndex = 499;
            this.label17.Text = "3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(200, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.TabIndex = 500;
            this.label16.Text = "2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(134, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.TabIndex = 501;
            this.label15.Text = "1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(68, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 502;
            this.label3.Text = "0";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(237, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 503;
            this.label14.Text = "Library Date";
            // 
            // LibDate_txt
            // 
            this.LibDate_txt.BackColor = System.Drawing.Color.White;
            this.LibDate_txt.Location = new System.Drawing.Point(343, 9);
            this.LibDate_txt.Name = "LibDate_txt";
            this.LibDate_txt.Size = new System.Drawing.Size(100, 20);
            this.LibDate_txt.TabIndex = 504;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 505;
            this.label13.Text = "Select Range";
            // 
            // FirmVer_txt
            // 
            this.FirmVer_txt.BackColor = System.Drawing.Color.White;
            this.FirmVer_txt.Location = new System.Drawing.Point(343, 38);
            this.FirmVer_txt.Name = "FirmVer_txt";
            this.FirmVer_txt.Size = new System.Drawing.Size(100, 20);
            this.FirmVer_txt.TabIndex = 506;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(237, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 507;
            this.label4.Text = "Firmware";
            // 
            // LibVer_txt
            // 
            this.LibVer_txt.BackColor = System.Drawing.Color.White;
            this.LibVer_txt.Location = new System.Drawing.Point(118, 9);
            this.LibVer_txt.Name = "LibVer_txt";
            this.LibVer_txt.Size = new System.Drawing.Size(100, 20);
            this.LibVer_txt.TabIndex = 508;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 509;
            this.label2.Text = "Library Version";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(118, 196);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 20);
            this.btnExit.TabIndex = 477;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAIHex
            // 
            this.btnAIHex.Location = new System.Drawing.Point(12, 196);
            this.btnAIHex.Name = "btnAIHex";
            this.btnAIHex.Size = new System.Drawing.Size(100, 20);
            this.btnAIHex.TabIndex = 476;
            this.btnAIHex.Text = "Read AI ";
            this.btnAIHex.Click += new System.EventHandler(this.btnAIHex_Click);
            // 
            // AI7_txt
            // 
            this.AI7_txt.Location = new System.Drawing.Point(530, 167);
            this.AI7_txt.Name = "AI7_txt";
            this.AI7_txt.Size = new System.Drawing.Size(60, 22);
            this.AI7_txt.TabIndex = 475;
            // 
            // AI6_txt
            // 
            this.AI6_txt.Location = new System.Drawing.Point(464, 167);
            this.AI6_txt.Name = "AI6_txt";
            this.AI6_txt.Size = new System.Drawing.Size(60, 22);
            this.AI6_txt.TabIndex = 474;
            // 
            // AI5_txt
            // 
            this.AI5_txt.Location = new System.Drawing.Point(396, 167);
            this.AI5_txt.Name = "AI5_txt";
            this.AI5_txt.Size = new System.Drawing.Size(60, 22);
            this.AI5_txt.TabIndex = 473;
            // 
            // AI4_txt
            // 
            this.AI4_txt.Location = new System.Drawing.Point(330, 167);
            this.AI4_txt.Name = "AI4_txt";
            this.AI4_txt.Size = new System.Drawing.Size(60, 22);
            this.AI4_txt.TabIndex = 472;
            // 
            // AI3_txt
            // 
            this.AI3_txt.Location = new System.Drawing.Point(264, 167);
            this.AI3_txt.Name = "AI3_txt";
            this.AI3_txt.Size = new System.Drawing.Size(60, 22);
            this.AI3_txt.TabIndex = 471;
            // 
            // AI2_txt
            // 
            this.AI2_txt.Location = new System.Drawing.Point(198, 167);
            this.AI2_txt.Name = "AI2_txt";
            this.AI2_txt.Size = new System.Drawing.Size(60, 22);
            this.AI2_txt.TabIndex = 470;
            // 
            // AI1_txt
            // 
            this.AI1_txt.Location = new System.Drawing.Point(134, 167);
            this.AI1_txt.Name = "AI1_txt";
            this.AI1_txt.Size = new System.Drawing.Size(60, 22);
            this.AI1_txt.TabIndex = 469;
            // 
            // AI0_txt
            // 
            this.AI0_txt.Location = new System.Drawing.Point(68, 167);
            this.AI0_txt.Name = "AI0_txt";
            this.AI0_txt.Size = new System.Drawing.Size(60, 22);
            this.AI0_txt.TabIndex = 468;
            // 
            // Range_cbo
            // 
            this.Range_cbo.Location = new System.Drawing.Point(118, 73);
            this.Range_cbo.Name = "Range_cbo";
            this.Range_cbo.Size = new System.Drawing.Size(100, 20);
            this.Range_cbo.TabIndex = 467;
            this.Range_cbo.SelectedIndexChanged += new System.EventHandler(this.Range_cbo_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.TabIndex = 510;
            this.label11.Text = "Gain";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 511;
            this.label10.Text = "Offset";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.label9.TabIndex = 512;
            this.label9.Text = "AI";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 20);
            this.label5.TabIndex = 513;
            this.label5.Text = "CH : ";
            // 
            // Slot_cbo
            // 
            this.Slot_cbo.Location = new System.Drawing.Point(118, 38);
            this.Slot_cbo.Name = "Slot_cbo";
            this.Slot_cbo.Size = new System.Drawing.Size(100, 20);
            this.Slot_cbo.TabIndex = 466;
            this.Slot_cbo.SelectedIndexChanged += new System.EventHandler(this.Slot_cbo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 514;
            this.label1.Text = "I-9012 slot Index";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 222);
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
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
