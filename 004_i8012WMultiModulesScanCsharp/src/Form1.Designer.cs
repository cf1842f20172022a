namespace i8012W_Multi_Modules_Scan_Csharp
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
        /// 此為設計工具支援所需的方法 - 切勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Stop_btn = new System.Windows.Forms.Button();
            this.Master_cbo = new System.Windows.Forms.ComboBox();
            this.Master_lab = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Sample_Rate_txt = new System.Windows.Forms.TextBox();
            this.Sample_Rate_lab = new System.Windows.Forms.Label();
            this.TargetAll_txt = new System.Windows.Forms.TextBox();
            this.ChCntAll_cbo = new System.Windows.Forms.ComboBox();
            this.RangeAll_cbo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Target7_txt = new System.Windows.Forms.TextBox();
            this.Target6_txt = new System.Windows.Forms.TextBox();
            this.Target5_txt = new System.Windows.Forms.TextBox();
            this.Target4_txt = new System.Windows.Forms.TextBox();
            this.Target3_txt = new System.Windows.Forms.TextBox();
            this.Target2_txt = new System.Windows.Forms.TextBox();
            this.Target1_txt = new System.Windows.Forms.TextBox();
            this.ChCnt7_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt6_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt5_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt4_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt3_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt2_cbo = new System.Windows.Forms.ComboBox();
            this.ChCnt1_cbo = new System.Windows.Forms.ComboBox();
            this.Range7_cbo = new System.Windows.Forms.ComboBox();
            this.Range6_cbo = new System.Windows.Forms.ComboBox();
            this.Range5_cbo = new System.Windows.Forms.ComboBox();
            this.Range4_cbo = new System.Windows.Forms.ComboBox();
            this.Range3_cbo = new System.Windows.Forms.ComboBox();
            this.Range2_cbo = new System.Windows.Forms.ComboBox();
            this.Range1_cbo = new System.Windows.Forms.ComboBox();
            this.Search_btn = new System.Windows.Forms.Button();
            this.Firm7_lab = new System.Windows.Forms.Label();
            this.Firm6_lab = new System.Windows.Forms.Label();
            this.Firm5_lab = new System.Windows.Forms.Label();
            this.Firm4_lab = new System.Windows.Forms.Label();
            this.Firm3_lab = new System.Windows.Forms.Label();
            this.Firm2_lab = new System.Windows.Forms.Label();
            this.Firm1_lab = new System.Windows.Forms.Label();
            this.Firm0_lab = new System.Windows.Forms.Label();
            this.En7_ckb = new System.Windows.Forms.CheckBox();
            this.En6_ckb = new System.Windows.Forms.CheckBox();
            this.En5_ckb = new System.Windows.Forms.CheckBox();
            this.En4_ckb = new System.Windows.Forms.CheckBox();
            this.En3_ckb = new System.Windows.Forms.CheckBox();
            this.En2_ckb = new System.Windows.Forms.CheckBox();
            this.En1_ckb = new System.Windows.Forms.CheckBox();
            this.En0_ckb = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Target0_txt = new System.Windows.Forms.TextBox();
            this.Clear_Desc_btn = new System.Windows.Forms.Button();
            this.Clear_Data_btn = new System.Windows.Forms.Button();
            this.Exit_btn = new System.Windows.Forms.Button();
            this.Save_btn = new System.Windows.Forms.Button();
            this.Data_list = new System.Windows.Forms.ListBox();
            this.Start_btn = new System.Windows.Forms.Button();
            this.Set_btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Source_cbo = new System.Windows.Forms.ComboBox();
            this.Source_lab = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ChCnt0_cbo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Description_list = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.LibDate_txt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LibVer_txt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Range0_cbo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // Stop_btn
            this.Stop_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Stop_btn.Location = new System.Drawing.Point(226, 272);
            this.Stop_btn.Name = "Stop_btn";
            this.Stop_btn.Size = new System.Drawing.Size(100, 20);
            this.Stop_btn.TabIndex = 898;
            this.Stop_btn.Text = "Stop";
            this.Stop_btn.Click += new System.EventHandler(this.Stop_btn_Click);

            // Master_cbo
            this.Master_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Master_cbo.Location = new System.Drawing.Point(314, 239);
            this.Master_cbo.Name = "Master_cbo";
            this.Master_cbo.Size = new System.Drawing.Size(80, 22);
            this.Master_cbo.TabIndex = 897;
            this.Master_cbo.SelectedIndexChanged += new System.EventHandler(this.Master_cbo_SelectedIndexChanged);

            // Master_lab
            this.Master_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Master_lab.Location = new System.Drawing.Point(206, 239);
            this.Master_lab.Name = "Master_lab";
            this.Master_lab.Size = new System.Drawing.Size(100, 20);
            this.Master_lab.TabIndex = 899;
            this.Master_lab.Text = "Master Module";

            // label11 (External Trig only)
            this.label11.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label11.Location = new System.Drawing.Point(118, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 20);
            this.label11.TabIndex = 900;
            this.label11.Text = "External Trig only";

            // Sample_Rate_txt
            this.Sample_Rate_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Sample_Rate_txt.Location = new System.Drawing.Point(120, 239);
            this.Sample_Rate_txt.Multiline = true;
            this.Sample_Rate_txt.Name = "Sample_Rate_txt";
            this.Sample_Rate_txt.Size = new System.Drawing.Size(80, 20);
            this.Sample_Rate_txt.TabIndex = 896;
            this.Sample_Rate_txt.Text = "0";

            // Sample_Rate_lab
            this.Sample_Rate_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Sample_Rate_lab.Location = new System.Drawing.Point(12, 239);
            this.Sample_Rate_lab.Name = "Sample_Rate_lab";
            this.Sample_Rate_lab.Size = new System.Drawing.Size(100, 20);
            this.Sample_Rate_lab.TabIndex = 901;
            this.Sample_Rate_lab.Text = "Sample Rate";

            // TargetAll_txt
            this.TargetAll_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.TargetAll_txt.Location = new System.Drawing.Point(808, 162);
            this.TargetAll_txt.Multiline = true;
            this.TargetAll_txt.Name = "TargetAll_txt";
            this.TargetAll_txt.Size = new System.Drawing.Size(80, 20);
            this.TargetAll_txt.TabIndex = 895;
            this.TargetAll_txt.TextChanged += new System.EventHandler(this.TargetAll_txt_TextChanged);

            // ChCntAll_cbo
            this.ChCntAll_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCntAll_cbo.Location = new System.Drawing.Point(808, 136);
            this.ChCntAll_cbo.Name = "ChCntAll_cbo";
            this.ChCntAll_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCntAll_cbo.TabIndex = 894;
            this.ChCntAll_cbo.SelectedIndexChanged += new System.EventHandler(this.ChCntAll_cbo_SelectedIndexChanged);

            // RangeAll_cbo
            this.RangeAll_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.RangeAll_cbo.Location = new System.Drawing.Point(808, 110);
            this.RangeAll_cbo.Name = "RangeAll_cbo";
            this.RangeAll_cbo.Size = new System.Drawing.Size(80, 22);
            this.RangeAll_cbo.TabIndex = 893;
            this.RangeAll_cbo.SelectedIndexChanged += new System.EventHandler(this.RangeAll_cbo_SelectedIndexChanged);

            // label7 (ALL)
            this.label7.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label7.Location = new System.Drawing.Point(806, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.TabIndex = 902;
            this.label7.Text = "ALL";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Target7_txt
            this.Target7_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target7_txt.Location = new System.Drawing.Point(722, 162);
            this.Target7_txt.Multiline = true;
            this.Target7_txt.Name = "Target7_txt";
            this.Target7_txt.Size = new System.Drawing.Size(80, 20);
            this.Target7_txt.TabIndex = 892;
            this.Target7_txt.Tag = "7";

            // Target6_txt
            this.Target6_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target6_txt.Location = new System.Drawing.Point(636, 162);
            this.Target6_txt.Multiline = true;
            this.Target6_txt.Name = "Target6_txt";
            this.Target6_txt.Size = new System.Drawing.Size(80, 20);
            this.Target6_txt.TabIndex = 891;
            this.Target6_txt.Tag = "6";

            // Target5_txt
            this.Target5_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target5_txt.Location = new System.Drawing.Point(550, 162);
            this.Target5_txt.Multiline = true;
            this.Target5_txt.Name = "Target5_txt";
            this.Target5_txt.Size = new System.Drawing.Size(80, 20);
            this.Target5_txt.TabIndex = 890;
            this.Target5_txt.Tag = "5";

            // Target4_txt
            this.Target4_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target4_txt.Location = new System.Drawing.Point(464, 162);
            this.Target4_txt.Multiline = true;
            this.Target4_txt.Name = "Target4_txt";
            this.Target4_txt.Size = new System.Drawing.Size(80, 20);
            this.Target4_txt.TabIndex = 889;
            this.Target4_txt.Tag = "4";

            // Target3_txt
            this.Target3_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target3_txt.Location = new System.Drawing.Point(378, 162);
            this.Target3_txt.Multiline = true;
            this.Target3_txt.Name = "Target3_txt";
            this.Target3_txt.Size = new System.Drawing.Size(80, 20);
            this.Target3_txt.TabIndex = 888;
            this.Target3_txt.Tag = "3";

            // Target2_txt
            this.Target2_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target2_txt.Location = new System.Drawing.Point(292, 162);
            this.Target2_txt.Multiline = true;
            this.Target2_txt.Name = "Target2_txt";
            this.Target2_txt.Size = new System.Drawing.Size(80, 20);
            this.Target2_txt.TabIndex = 887;
            this.Target2_txt.Tag = "2";

            // Target1_txt
            this.Target1_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target1_txt.Location = new System.Drawing.Point(206, 162);
            this.Target1_txt.Multiline = true;
            this.Target1_txt.Name = "Target1_txt";
            this.Target1_txt.Size = new System.Drawing.Size(80, 20);
            this.Target1_txt.TabIndex = 886;
            this.Target1_txt.Tag = "1";

            // ChCnt7_cbo
            this.ChCnt7_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt7_cbo.Location = new System.Drawing.Point(722, 136);
            this.ChCnt7_cbo.Name = "ChCnt7_cbo";
            this.ChCnt7_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt7_cbo.TabIndex = 885;
            this.ChCnt7_cbo.Tag = "7";

            // ChCnt6_cbo
            this.ChCnt6_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt6_cbo.Location = new System.Drawing.Point(636, 136);
            this.ChCnt6_cbo.Name = "ChCnt6_cbo";
            this.ChCnt6_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt6_cbo.TabIndex = 884;
            this.ChCnt6_cbo.Tag = "6";

            // ChCnt5_cbo
            this.ChCnt5_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt5_cbo.Location = new System.Drawing.Point(550, 136);
            this.ChCnt5_cbo.Name = "ChCnt5_cbo";
            this.ChCnt5_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt5_cbo.TabIndex = 883;
            this.ChCnt5_cbo.Tag = "5";

            // ChCnt4_cbo
            this.ChCnt4_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt4_cbo.Location = new System.Drawing.Point(464, 136);
            this.ChCnt4_cbo.Name = "ChCnt4_cbo";
            this.ChCnt4_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt4_cbo.TabIndex = 882;
            this.ChCnt4_cbo.Tag = "4";

            // ChCnt3_cbo
            this.ChCnt3_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt3_cbo.Location = new System.Drawing.Point(378, 136);
            this.ChCnt3_cbo.Name = "ChCnt3_cbo";
            this.ChCnt3_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt3_cbo.TabIndex = 881;
            this.ChCnt3_cbo.Tag = "3";

            // ChCnt2_cbo
            this.ChCnt2_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt2_cbo.Location = new System.Drawing.Point(292, 136);
            this.ChCnt2_cbo.Name = "ChCnt2_cbo";
            this.ChCnt2_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt2_cbo.TabIndex = 880;
            this.ChCnt2_cbo.Tag = "2";

            // ChCnt1_cbo
            this.ChCnt1_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt1_cbo.Location = new System.Drawing.Point(206, 136);
            this.ChCnt1_cbo.Name = "ChCnt1_cbo";
            this.ChCnt1_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt1_cbo.TabIndex = 879;
            this.ChCnt1_cbo.Tag = "1";

            // Range7_cbo
            this.Range7_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range7_cbo.Location = new System.Drawing.Point(722, 110);
            this.Range7_cbo.Name = "Range7_cbo";
            this.Range7_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range7_cbo.TabIndex = 878;
            this.Range7_cbo.Tag = "7";

            // Range6_cbo
            this.Range6_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range6_cbo.Location = new System.Drawing.Point(636, 110);
            this.Range6_cbo.Name = "Range6_cbo";
            this.Range6_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range6_cbo.TabIndex = 877;
            this.Range6_cbo.Tag = "6";

            // Range5_cbo
            this.Range5_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range5_cbo.Location = new System.Drawing.Point(550, 110);
            this.Range5_cbo.Name = "Range5_cbo";
            this.Range5_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range5_cbo.TabIndex = 876;
            this.Range5_cbo.Tag = "5";

            // Range4_cbo
            this.Range4_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range4_cbo.Location = new System.Drawing.Point(464, 110);
            this.Range4_cbo.Name = "Range4_cbo";
            this.Range4_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range4_cbo.TabIndex = 875;
            this.Range4_cbo.Tag = "4";

            // Range3_cbo
            this.Range3_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range3_cbo.Location = new System.Drawing.Point(378, 110);
            this.Range3_cbo.Name = "Range3_cbo";
            this.Range3_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range3_cbo.TabIndex = 874;
            this.Range3_cbo.Tag = "3";

            // Range2_cbo
            this.Range2_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range2_cbo.Location = new System.Drawing.Point(292, 110);
            this.Range2_cbo.Name = "Range2_cbo";
            this.Range2_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range2_cbo.TabIndex = 873;
            this.Range2_cbo.Tag = "2";

            // Range1_cbo
            this.Range1_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range1_cbo.Location = new System.Drawing.Point(206, 110);
            this.Range1_cbo.Name = "Range1_cbo";
            this.Range1_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range1_cbo.TabIndex = 872;
            this.Range1_cbo.Tag = "1";

            // Search_btn
            this.Search_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Search_btn.Location = new System.Drawing.Point(808, 64);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Size = new System.Drawing.Size(80, 20);
            this.Search_btn.TabIndex = 871;
            this.Search_btn.Text = "Auto Search";
            this.Search_btn.Click += new System.EventHandler(this.Search_btn_Click);

            // Firm7_lab
            this.Firm7_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm7_lab.Location = new System.Drawing.Point(720, 87);
            this.Firm7_lab.Name = "Firm7_lab";
            this.Firm7_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm7_lab.TabIndex = 903;
            this.Firm7_lab.Text = "--";
            this.Firm7_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm6_lab
            this.Firm6_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm6_lab.Location = new System.Drawing.Point(634, 87);
            this.Firm6_lab.Name = "Firm6_lab";
            this.Firm6_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm6_lab.TabIndex = 904;
            this.Firm6_lab.Text = "--";
            this.Firm6_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm5_lab
            this.Firm5_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm5_lab.Location = new System.Drawing.Point(548, 87);
            this.Firm5_lab.Name = "Firm5_lab";
            this.Firm5_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm5_lab.TabIndex = 905;
            this.Firm5_lab.Text = "--";
            this.Firm5_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm4_lab
            this.Firm4_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm4_lab.Location = new System.Drawing.Point(462, 87);
            this.Firm4_lab.Name = "Firm4_lab";
            this.Firm4_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm4_lab.TabIndex = 906;
            this.Firm4_lab.Text = "--";
            this.Firm4_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm3_lab
            this.Firm3_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm3_lab.Location = new System.Drawing.Point(376, 87);
            this.Firm3_lab.Name = "Firm3_lab";
            this.Firm3_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm3_lab.TabIndex = 907;
            this.Firm3_lab.Text = "--";
            this.Firm3_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm2_lab
            this.Firm2_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm2_lab.Location = new System.Drawing.Point(290, 87);
            this.Firm2_lab.Name = "Firm2_lab";
            this.Firm2_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm2_lab.TabIndex = 908;
            this.Firm2_lab.Text = "--";
            this.Firm2_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm1_lab
            this.Firm1_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm1_lab.Location = new System.Drawing.Point(204, 87);
            this.Firm1_lab.Name = "Firm1_lab";
            this.Firm1_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm1_lab.TabIndex = 909;
            this.Firm1_lab.Text = "--";
            this.Firm1_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // Firm0_lab
            this.Firm0_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Firm0_lab.Location = new System.Drawing.Point(118, 87);
            this.Firm0_lab.Name = "Firm0_lab";
            this.Firm0_lab.Size = new System.Drawing.Size(80, 20);
            this.Firm0_lab.TabIndex = 910;
            this.Firm0_lab.Text = "--";
            this.Firm0_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // En7_ckb
            this.En7_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En7_ckb.Location = new System.Drawing.Point(752, 64);
            this.En7_ckb.Name = "En7_ckb";
            this.En7_ckb.Size = new System.Drawing.Size(15, 14);
            this.En7_ckb.TabIndex = 870;
            this.En7_ckb.Tag = "7";

            // En6_ckb
            this.En6_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En6_ckb.Location = new System.Drawing.Point(666, 64);
            this.En6_ckb.Name = "En6_ckb";
            this.En6_ckb.Size = new System.Drawing.Size(15, 14);
            this.En6_ckb.TabIndex = 869;
            this.En6_ckb.Tag = "6";

            // En5_ckb
            this.En5_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En5_ckb.Location = new System.Drawing.Point(580, 64);
            this.En5_ckb.Name = "En5_ckb";
            this.En5_ckb.Size = new System.Drawing.Size(15, 14);
            this.En5_ckb.TabIndex = 868;
            this.En5_ckb.Tag = "5";

            // En4_ckb
            this.En4_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En4_ckb.Location = new System.Drawing.Point(494, 64);
            this.En4_ckb.Name = "En4_ckb";
            this.En4_ckb.Size = new System.Drawing.Size(15, 14);
            this.En4_ckb.TabIndex = 867;
            this.En4_ckb.Tag = "4";

            // En3_ckb
            this.En3_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En3_ckb.Location = new System.Drawing.Point(408, 64);
            this.En3_ckb.Name = "En3_ckb";
            this.En3_ckb.Size = new System.Drawing.Size(15, 14);
            this.En3_ckb.TabIndex = 866;
            this.En3_ckb.Tag = "3";

            // En2_ckb
            this.En2_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En2_ckb.Location = new System.Drawing.Point(322, 64);
            this.En2_ckb.Name = "En2_ckb";
            this.En2_ckb.Size = new System.Drawing.Size(15, 14);
            this.En2_ckb.TabIndex = 865;
            this.En2_ckb.Tag = "2";

            // En1_ckb
            this.En1_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En1_ckb.Location = new System.Drawing.Point(236, 64);
            this.En1_ckb.Name = "En1_ckb";
            this.En1_ckb.Size = new System.Drawing.Size(15, 14);
            this.En1_ckb.TabIndex = 864;
            this.En1_ckb.Tag = "1";

            // En0_ckb
            this.En0_ckb.Font = new System.Drawing.Font("Tahoma", 9f);
            this.En0_ckb.Location = new System.Drawing.Point(150, 64);
            this.En0_ckb.Name = "En0_ckb";
            this.En0_ckb.Size = new System.Drawing.Size(15, 14);
            this.En0_ckb.TabIndex = 863;
            this.En0_ckb.Tag = "0";

            // label21 (7)
            this.label21.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label21.Location = new System.Drawing.Point(720, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 20);
            this.label21.TabIndex = 911;
            this.label21.Text = "7";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label20 (6)
            this.label20.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label20.Location = new System.Drawing.Point(634, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 20);
            this.label20.TabIndex = 912;
            this.label20.Text = "6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label19 (5)
            this.label19.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label19.Location = new System.Drawing.Point(548, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 20);
            this.label19.TabIndex = 913;
            this.label19.Text = "5";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label18 (4)
            this.label18.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label18.Location = new System.Drawing.Point(462, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 20);
            this.label18.TabIndex = 914;
            this.label18.Text = "4";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label17 (3)
            this.label17.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label17.Location = new System.Drawing.Point(376, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 20);
            this.label17.TabIndex = 915;
            this.label17.Text = "3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label16 (2)
            this.label16.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label16.Location = new System.Drawing.Point(290, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 20);
            this.label16.TabIndex = 916;
            this.label16.Text = "2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label15 (1)
            this.label15.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label15.Location = new System.Drawing.Point(204, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 917;
            this.label15.Text = "1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label6 (0)
            this.label6.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label6.Location = new System.Drawing.Point(118, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabIndex = 918;
            this.label6.Text = "0";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // label9 (Slot)
            this.label9.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label9.Location = new System.Drawing.Point(12, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 919;
            this.label9.Text = "Slot";

            // Target0_txt
            this.Target0_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Target0_txt.Location = new System.Drawing.Point(120, 162);
            this.Target0_txt.Multiline = true;
            this.Target0_txt.Name = "Target0_txt";
            this.Target0_txt.Size = new System.Drawing.Size(80, 20);
            this.Target0_txt.TabIndex = 862;
            this.Target0_txt.Tag = "0";

            // Clear_Desc_btn
            this.Clear_Desc_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Clear_Desc_btn.Location = new System.Drawing.Point(414, 272);
            this.Clear_Desc_btn.Name = "Clear_Desc_btn";
            this.Clear_Desc_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Desc_btn.TabIndex = 861;
            this.Clear_Desc_btn.Text = "Clear";
            this.Clear_Desc_btn.Click += new System.EventHandler(this.Clear_Desc_btn_Click);

            // Clear_Data_btn
            this.Clear_Data_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Clear_Data_btn.Location = new System.Drawing.Point(14, 476);
            this.Clear_Data_btn.Name = "Clear_Data_btn";
            this.Clear_Data_btn.Size = new System.Drawing.Size(100, 20);
            this.Clear_Data_btn.TabIndex = 860;
            this.Clear_Data_btn.Text = "Clear";
            this.Clear_Data_btn.Click += new System.EventHandler(this.Clear_Data_btn_Click);

            // Exit_btn
            this.Exit_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Exit_btn.Location = new System.Drawing.Point(788, 476);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(100, 20);
            this.Exit_btn.TabIndex = 859;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);

            // Save_btn
            this.Save_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Save_btn.Location = new System.Drawing.Point(120, 476);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(100, 20);
            this.Save_btn.TabIndex = 858;
            this.Save_btn.Text = "Save to txt";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);

            // Data_list
            this.Data_list.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Data_list.ItemHeight = 14;
            this.Data_list.Location = new System.Drawing.Point(14, 298);
            this.Data_list.Name = "Data_list";
            this.Data_list.Size = new System.Drawing.Size(874, 172);
            this.Data_list.TabIndex = 857;

            // Start_btn
            this.Start_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Start_btn.Location = new System.Drawing.Point(120, 272);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(100, 20);
            this.Start_btn.TabIndex = 856;
            this.Start_btn.Text = "Start";
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);

            // Set_btn
            this.Set_btn.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Set_btn.Location = new System.Drawing.Point(14, 272);
            this.Set_btn.Name = "Set_btn";
            this.Set_btn.Size = new System.Drawing.Size(100, 20);
            this.Set_btn.TabIndex = 855;
            this.Set_btn.Text = "Set";
            this.Set_btn.Click += new System.EventHandler(this.Set_btn_Click);

            // label8 (Target Count)
            this.label8.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label8.Location = new System.Drawing.Point(12, 162);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 920;
            this.label8.Text = "Target Count";

            // Source_cbo
            this.Source_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Source_cbo.Location = new System.Drawing.Point(120, 213);
            this.Source_cbo.Name = "Source_cbo";
            this.Source_cbo.Size = new System.Drawing.Size(80, 22);
            this.Source_cbo.TabIndex = 854;
            this.Source_cbo.SelectedIndexChanged += new System.EventHandler(this.Source_cbo_SelectedIndexChanged);

            // Source_lab
            this.Source_lab.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Source_lab.Location = new System.Drawing.Point(12, 213);
            this.Source_lab.Name = "Source_lab";
            this.Source_lab.Size = new System.Drawing.Size(100, 20);
            this.Source_lab.TabIndex = 921;
            this.Source_lab.Text = "Source Type";

            // label3 (Trig Mode)
            this.label3.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label3.Location = new System.Drawing.Point(12, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 922;
            this.label3.Text = "Trig Mode";

            // ChCnt0_cbo
            this.ChCnt0_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ChCnt0_cbo.Location = new System.Drawing.Point(120, 136);
            this.ChCnt0_cbo.Name = "ChCnt0_cbo";
            this.ChCnt0_cbo.Size = new System.Drawing.Size(80, 22);
            this.ChCnt0_cbo.TabIndex = 853;
            this.ChCnt0_cbo.Tag = "0";

            // label5 (Channel Count)
            this.label5.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label5.Location = new System.Drawing.Point(12, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 923;
            this.label5.Text = "Channel Count";

            // Description_list
            this.Description_list.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Description_list.ItemHeight = 14;
            this.Description_list.Location = new System.Drawing.Point(520, 192);
            this.Description_list.Name = "Description_list";
            this.Description_list.Size = new System.Drawing.Size(368, 88);
            this.Description_list.TabIndex = 852;

            // label14 (Library Date)
            this.label14.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label14.Location = new System.Drawing.Point(237, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 924;
            this.label14.Text = "Library Date";

            // LibDate_txt
            this.LibDate_txt.BackColor = System.Drawing.Color.White;
            this.LibDate_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.LibDate_txt.Location = new System.Drawing.Point(343, 9);
            this.LibDate_txt.Name = "LibDate_txt";
            this.LibDate_txt.Size = new System.Drawing.Size(100, 20);
            this.LibDate_txt.TabIndex = 925;

            // label13 (Range)
            this.label13.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label13.Location = new System.Drawing.Point(12, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 926;
            this.label13.Text = "Range";

            // label4 (Firmware)
            this.label4.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label4.Location = new System.Drawing.Point(12, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 927;
            this.label4.Text = "Firmware";

            // LibVer_txt
            this.LibVer_txt.BackColor = System.Drawing.Color.White;
            this.LibVer_txt.Font = new System.Drawing.Font("Tahoma", 9f);
            this.LibVer_txt.Location = new System.Drawing.Point(118, 9);
            this.LibVer_txt.Name = "LibVer_txt";
            this.LibVer_txt.Size = new System.Drawing.Size(100, 20);
            this.LibVer_txt.TabIndex = 928;

            // label2 (Library Version)
            this.label2.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 929;
            this.label2.Text = "Library Version";

            // Range0_cbo
            this.Range0_cbo.Font = new System.Drawing.Font("Tahoma", 9f);
            this.Range0_cbo.Location = new System.Drawing.Point(120, 110);
            this.Range0_cbo.Name = "Range0_cbo";
            this.Range0_cbo.Size = new System.Drawing.Size(80, 22);
            this.Range0_cbo.TabIndex = 851;
            this.Range0_cbo.Tag = "0";

            // label1 (Enable)
            this.label1.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label1.Location = new System.Drawing.Point(12, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 930;
            this.label1.Text = "Enable";

            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 505);
            this.Controls.Add(this.Stop_btn);
            this.Controls.Add(this.Master_cbo);
            this.Controls.Add(this.Master_lab);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Sample_Rate_txt);
            this.Controls.Add(this.Sample_Rate_lab);
            this.Controls.Add(this.TargetAll_txt);
            this.Controls.Add(this.ChCntAll_cbo);
            this.Controls.Add(this.RangeAll_cbo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Target7_txt);
            this.Controls.Add(this.Target6_txt);
            this.Controls.Add(this.Target5_txt);
            this.Controls.Add(this.Target4_txt);
            this.Controls.Add(this.Target3_txt);
            this.Controls.Add(this.Target2_txt);
            this.Controls.Add(this.Target1_txt);
            this.Controls.Add(this.ChCnt7_cbo);
            this.Controls.Add(this.ChCnt6_cbo);
            this.Controls.Add(this.ChCnt5_cbo);
            this.Controls.Add(this.ChCnt4_cbo);
            this.Controls.Add(this.ChCnt3_cbo);
            this.Controls.Add(this.ChCnt2_cbo);
            this.Controls.Add(this.ChCnt1_cbo);
            this.Controls.Add(this.Range7_cbo);
            this.Controls.Add(this.Range6_cbo);
            this.Controls.Add(this.Range5_cbo);
            this.Controls.Add(this.Range4_cbo);
            this.Controls.Add(this.Range3_cbo);
            this.Controls.Add(this.Range2_cbo);
            this.Controls.Add(this.Range1_cbo);
            this.Controls.Add(this.Search_btn);
            this.Controls.Add(this.Firm7_lab);
            this.Controls.Add(this.Firm6_lab);
            this.Controls.Add(this.Firm5_lab);
            this.Controls.Add(this.Firm4_lab);
            this.Controls.Add(this.Firm3_lab);
            this.Controls.Add(this.Firm2_lab);
            this.Controls.Add(this.Firm1_lab);
            this.Controls.Add(this.Firm0_lab);
            this.Controls.Add(this.En7_ckb);
            this.Controls.Add(this.En6_ckb);
            this.Controls.Add(this.En5_ckb);
            this.Controls.Add(this.En4_ckb);
            this.Controls.Add(this.En3_ckb);
            this.Controls.Add(this.En2_ckb);
            this.Controls.Add(this.En1_ckb);
            this.Controls.Add(this.En0_ckb);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Target0_txt);
            this.Controls.Add(this.Clear_Desc_btn);
            this.Controls.Add(this.Clear_Data_btn);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.Save_btn);
            this.Controls.Add(this.Data_list);
            this.Controls.Add(this.Start_btn);
            this.Controls.Add(this.Set_btn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Source_cbo);
            this.Controls.Add(this.Source_lab);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ChCnt0_cbo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Description_list);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LibDate_txt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LibVer_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Range0_cbo);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button Stop_btn;
        private System.Windows.Forms.ComboBox Master_cbo;
        private System.Windows.Forms.Label Master_lab;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Sample_Rate_txt;
        private System.Windows.Forms.Label Sample_Rate_lab;
        private System.Windows.Forms.TextBox TargetAll_txt;
        private System.Windows.Forms.ComboBox ChCntAll_cbo;
        private System.Windows.Forms.ComboBox RangeAll_cbo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Target7_txt;
        private System.Windows.Forms.TextBox Target6_txt;
        private System.Windows.Forms.TextBox Target5_txt;
        private System.Windows.Forms.TextBox Target4_txt;
        private System.Windows.Forms.TextBox Target3_txt;
        private System.Windows.Forms.TextBox Target2_txt;
        private System.Windows.Forms.TextBox Target1_txt;
        private System.Windows.Forms.ComboBox ChCnt7_cbo;
        private System.Windows.Forms.ComboBox ChCnt6_cbo;
        private System.Windows.Forms.ComboBox ChCnt5_cbo;
        private System.Windows.Forms.ComboBox ChCnt4_cbo;
        private System.Windows.Forms.ComboBox ChCnt3_cbo;
        private System.Windows.Forms.ComboBox ChCnt2_cbo;
        private System.Windows.Forms.ComboBox ChCnt1_cbo;
        private System.Windows.Forms.ComboBox Range7_cbo;
        private System.Windows.Forms.ComboBox Range6_cbo;
        private System.Windows.Forms.ComboBox Range5_cbo;
        private System.Windows.Forms.ComboBox Range4_cbo;
        private System.Windows.Forms.ComboBox Range3_cbo;
        private System.Windows.Forms.ComboBox Range2_cbo;
        private System.Windows.Forms.ComboBox Range1_cbo;
        private System.Windows.Forms.Button Search_btn;
        private System.Windows.Forms.Label Firm7_lab;
        private System.Windows.Forms.Label Firm6_lab;
        private System.Windows.Forms.Label Firm5_lab;
        private System.Windows.Forms.Label Firm4_lab;
        private System.Windows.Forms.Label Firm3_lab;
        private System.Windows.Forms.Label Firm2_lab;
        private System.Windows.Forms.Label Firm1_lab;
        private System.Windows.Forms.Label Firm0_lab;
        private System.Windows.Forms.CheckBox En7_ckb;
        private System.Windows.Forms.CheckBox En6_ckb;
        private System.Windows.Forms.CheckBox En5_ckb;
        private System.Windows.Forms.CheckBox En4_ckb;
        private System.Windows.Forms.CheckBox En3_ckb;
        private System.Windows.Forms.CheckBox En2_ckb;
        private System.Windows.Forms.CheckBox En1_ckb;
        private System.Windows.Forms.CheckBox En0_ckb;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Target0_txt;
        private System.Windows.Forms.Button Clear_Desc_btn;
        private System.Windows.Forms.Button Clear_Data_btn;
        private System.Windows.Forms.Button Exit_btn;
        private System.Windows.Forms.Button Save_btn;
        private System.Windows.Forms.ListBox Data_list;
        private System.Windows.Forms.Button Start_btn;
        private System.Windows.Forms.Button Set_btn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Source_cbo;
        private System.Windows.Forms.Label Source_lab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ChCnt0_cbo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox Description_list;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LibDate_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LibVer_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Range0_cbo;
        private System.Windows.Forms.Label label1;
    }
}
