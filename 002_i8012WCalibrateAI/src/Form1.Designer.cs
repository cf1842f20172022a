namespace i8012W_Calibrate_AI
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label56 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.U_O7_lab = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.U_G7_lab = new System.Windows.Forms.Label();
            this.U_O6_lab = new System.Windows.Forms.Label();
            this.U_G6_lab = new System.Windows.Forms.Label();
            this.U_O5_lab = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.U_G5_lab = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.U_O4_lab = new System.Windows.Forms.Label();
            this.U_G4_lab = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.U_O3_lab = new System.Windows.Forms.Label();
            this.U_G3_lab = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.U_O2_lab = new System.Windows.Forms.Label();
            this.U_G2_lab = new System.Windows.Forms.Label();
            this.D_O7_lab = new System.Windows.Forms.Label();
            this.U_O1_lab = new System.Windows.Forms.Label();
            this.U_G1_lab = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.D_G7_lab = new System.Windows.Forms.Label();
            this.U_O0_lab = new System.Windows.Forms.Label();
            this.U_G0_lab = new System.Windows.Forms.Label();
            this.D_O6_lab = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.D_O2_lab = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.D_G4_lab = new System.Windows.Forms.Label();
            this.D_O1_lab = new System.Windows.Forms.Label();
            this.D_O3_lab = new System.Windows.Forms.Label();
            this.D_O5_lab = new System.Windows.Forms.Label();
            this.D_G3_lab = new System.Windows.Forms.Label();
            this.D_G0_lab = new System.Windows.Forms.Label();
            this.D_G2_lab = new System.Windows.Forms.Label();
            this.D_G6_lab = new System.Windows.Forms.Label();
            this.D_O0_lab = new System.Windows.Forms.Label();
            this.D_O4_lab = new System.Windows.Forms.Label();
            this.D_G1_lab = new System.Windows.Forms.Label();
            this.D_G5_lab = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Channel_cmb = new System.Windows.Forms.ComboBox();
            this.Restore_btn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Range_lab = new System.Windows.Forms.Label();
            this.Range_cmb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Lib_Date_lab = new System.Windows.Forms.Label();
            this.Lib_Date_txt = new System.Windows.Forms.Label();
            this.FPGA_1_txt = new System.Windows.Forms.Label();
            this.Slot_Index_cob = new System.Windows.Forms.ComboBox();
            this.FPGA_1_lab = new System.Windows.Forms.Label();
            this.Lib_Ver_lab = new System.Windows.Forms.Label();
            this.Lib_Ver_txt = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.y0_txt = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.x0_txt = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Read_P_btn = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.y1_txt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.x1_txt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Read_N_btn = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Save_btn = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.Test_btn = new System.Windows.Forms.Button();
            this.O_txt = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.O_G_txt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.O_O_txt = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.N_G_txt = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.N_O_txt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.N_txt = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(617, 470);
            this.tabControl1.TabIndex = 450;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.label119);
            this.tabPage1.Controls.Add(this.label120);
            this.tabPage1.Controls.Add(this.label121);
            this.tabPage1.Controls.Add(this.label122);
            this.tabPage1.Controls.Add(this.label57);
            this.tabPage1.Controls.Add(this.label117);
            this.tabPage1.Controls.Add(this.label118);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.U_O7_lab);
            this.tabPage1.Controls.Add(this.label123);
            this.tabPage1.Controls.Add(this.U_G7_lab);
            this.tabPage1.Controls.Add(this.U_O6_lab);
            this.tabPage1.Controls.Add(this.U_G6_lab);
            this.tabPage1.Controls.Add(this.U_O5_lab);
            this.tabPage1.Controls.Add(this.label124);
            this.tabPage1.Controls.Add(this.U_G5_lab);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.U_O4_lab);
            this.tabPage1.Controls.Add(this.U_G4_lab);
            this.tabPage1.Controls.Add(this.label125);
            this.tabPage1.Controls.Add(this.U_O3_lab);
            this.tabPage1.Controls.Add(this.U_G3_lab);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.U_O2_lab);
            this.tabPage1.Controls.Add(this.U_G2_lab);
            this.tabPage1.Controls.Add(this.D_O7_lab);
            this.tabPage1.Controls.Add(this.U_O1_lab);
            this.tabPage1.Controls.Add(this.U_G1_lab);
            this.tabPage1.Controls.Add(this.label126);
            this.tabPage1.Controls.Add(this.D_G7_lab);
            this.tabPage1.Controls.Add(this.U_O0_lab);
            this.tabPage1.Controls.Add(this.U_G0_lab);
            this.tabPage1.Controls.Add(this.D_O6_lab);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label127);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.D_O2_lab);
            this.tabPage1.Controls.Add(this.label128);
            this.tabPage1.Controls.Add(this.D_G4_lab);
            this.tabPage1.Controls.Add(this.D_O1_lab);
            this.tabPage1.Controls.Add(this.D_O3_lab);
            this.tabPage1.Controls.Add(this.D_O5_lab);
            this.tabPage1.Controls.Add(this.D_G3_lab);
            this.tabPage1.Controls.Add(this.D_G0_lab);
            this.tabPage1.Controls.Add(this.D_G2_lab);
            this.tabPage1.Controls.Add(this.D_G6_lab);
            this.tabPage1.Controls.Add(this.D_O0_lab);
            this.tabPage1.Controls.Add(this.D_O4_lab);
            this.tabPage1.Controls.Add(this.D_G1_lab);
            this.tabPage1.Controls.Add(this.D_G5_lab);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.Channel_cmb);
            this.tabPage1.Controls.Add(this.Restore_btn);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.Range_lab);
            this.tabPage1.Controls.Add(this.Range_cmb);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.Lib_Date_lab);
            this.tabPage1.Controls.Add(this.Lib_Date_txt);
            this.tabPage1.Controls.Add(this.FPGA_1_txt);
            this.tabPage1.Controls.Add(this.Slot_Index_cob);
            this.tabPage1.Controls.Add(this.FPGA_1_lab);
            this.tabPage1.Controls.Add(this.Lib_Ver_lab);
            this.tabPage1.Controls.Add(this.Lib_Ver_txt);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(609, 444);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Step 1,2";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(482, 319);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(50, 23);
            this.label56.TabIndex = 0;
            this.label56.Text = "CH7";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(482, 195);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(50, 23);
            this.label119.TabIndex = 1;
            this.label119.Text = "CH7";
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(426, 195);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(50, 23);
            this.label120.TabIndex = 2;
            this.label120.Text = "CH6";
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(370, 195);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(50, 23);
            this.label121.TabIndex = 3;
            this.label121.Text = "CH5";
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(314, 195);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(50, 23);
            this.label122.TabIndex = 4;
            this.label122.Text = "CH4";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(426, 319);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(50, 23);
            this.label57.TabIndex = 5;
            this.label57.Text = "CH6";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(258, 195);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(50, 23);
            this.label117.TabIndex = 6;
            this.label117.Text = "CH3";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(202, 195);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(50, 23);
            this.label118.TabIndex = 7;
            this.label118.Text = "CH2";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(146, 195);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(50, 23);
            this.label30.TabIndex = 8;
            this.label30.Text = "CH1";
            // 
            // U_O7_lab
            // 
            this.U_O7_lab.BackColor = System.Drawing.Color.White;
            this.U_O7_lab.Location = new System.Drawing.Point(482, 253);
            this.U_O7_lab.Name = "U_O7_lab";
            this.U_O7_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O7_lab.TabIndex = 9;
            this.U_O7_lab.Text = "0";
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(370, 319);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(50, 23);
            this.label123.TabIndex = 10;
            this.label123.Text = "CH5";
            // 
            // U_G7_lab
            // 
            this.U_G7_lab.BackColor = System.Drawing.Color.White;
            this.U_G7_lab.Location = new System.Drawing.Point(482, 224);
            this.U_G7_lab.Name = "U_G7_lab";
            this.U_G7_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G7_lab.TabIndex = 11;
            this.U_G7_lab.Text = "0";
            // 
            // U_O6_lab
            // 
            this.U_O6_lab.BackColor = System.Drawing.Color.White;
            this.U_O6_lab.Location = new System.Drawing.Point(426, 253);
            this.U_O6_lab.Name = "U_O6_lab";
            this.U_O6_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O6_lab.TabIndex = 12;
            this.U_O6_lab.Text = "0";
            // 
            // U_G6_lab
            // 
            this.U_G6_lab.BackColor = System.Drawing.Color.White;
            this.U_G6_lab.Location = new System.Drawing.Point(426, 224);
            this.U_G6_lab.Name = "U_G6_lab";
            this.U_G6_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G6_lab.TabIndex = 13;
            this.U_G6_lab.Text = "0";
            // 
            // U_O5_lab
            // 
            this.U_O5_lab.BackColor = System.Drawing.Color.White;
            this.U_O5_lab.Location = new System.Drawing.Point(370, 253);
            this.U_O5_lab.Name = "U_O5_lab";
            this.U_O5_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O5_lab.TabIndex = 14;
            this.U_O5_lab.Text = "0";
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(314, 319);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(50, 23);
            this.label124.TabIndex = 15;
            this.label124.Text = "CH4";
            // 
            // U_G5_lab
            // 
            this.U_G5_lab.BackColor = System.Drawing.Color.White;
            this.U_G5_lab.Location = new System.Drawing.Point(370, 224);
            this.U_G5_lab.Name = "U_G5_lab";
            this.U_G5_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G5_lab.TabIndex = 16;
            this.U_G5_lab.Text = "0";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(90, 172);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(210, 23);
            this.label26.TabIndex = 17;
            this.label26.Text = "The &USING gain, offset value :";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(90, 195);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 23);
            this.label27.TabIndex = 18;
            this.label27.Text = "CH0";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(32, 348);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 23);
            this.label28.TabIndex = 19;
            this.label28.Text = "Gain :";
            // 
            // U_O4_lab
            // 
            this.U_O4_lab.BackColor = System.Drawing.Color.White;
            this.U_O4_lab.Location = new System.Drawing.Point(314, 253);
            this.U_O4_lab.Name = "U_O4_lab";
            this.U_O4_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O4_lab.TabIndex = 20;
            this.U_O4_lab.Text = "0";
            // 
            // U_G4_lab
            // 
            this.U_G4_lab.BackColor = System.Drawing.Color.White;
            this.U_G4_lab.Location = new System.Drawing.Point(314, 224);
            this.U_G4_lab.Name = "U_G4_lab";
            this.U_G4_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G4_lab.TabIndex = 21;
            this.U_G4_lab.Text = "0";
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(258, 319);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(50, 23);
            this.label125.TabIndex = 22;
            this.label125.Text = "CH3";
            // 
            // U_O3_lab
            // 
            this.U_O3_lab.BackColor = System.Drawing.Color.White;
            this.U_O3_lab.Location = new System.Drawing.Point(258, 253);
            this.U_O3_lab.Name = "U_O3_lab";
            this.U_O3_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O3_lab.TabIndex = 23;
            this.U_O3_lab.Text = "0";
            // 
            // U_G3_lab
            // 
            this.U_G3_lab.BackColor = System.Drawing.Color.White;
            this.U_G3_lab.Location = new System.Drawing.Point(258, 224);
            this.U_G3_lab.Name = "U_G3_lab";
            this.U_G3_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G3_lab.TabIndex = 24;
            this.U_G3_lab.Text = "0";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(32, 377);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 23);
            this.label29.TabIndex = 25;
            this.label29.Text = "Offset :";
            // 
            // U_O2_lab
            // 
            this.U_O2_lab.BackColor = System.Drawing.Color.White;
            this.U_O2_lab.Location = new System.Drawing.Point(202, 253);
            this.U_O2_lab.Name = "U_O2_lab";
            this.U_O2_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O2_lab.TabIndex = 26;
            this.U_O2_lab.Text = "0";
            // 
            // U_G2_lab
            // 
            this.U_G2_lab.BackColor = System.Drawing.Color.White;
            this.U_G2_lab.Location = new System.Drawing.Point(202, 224);
            this.U_G2_lab.Name = "U_G2_lab";
            this.U_G2_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G2_lab.TabIndex = 27;
            this.U_G2_lab.Text = "0";
            // 
            // D_O7_lab
            // 
            this.D_O7_lab.BackColor = System.Drawing.Color.White;
            this.D_O7_lab.Location = new System.Drawing.Point(482, 377);
            this.D_O7_lab.Name = "D_O7_lab";
            this.D_O7_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O7_lab.TabIndex = 28;
            this.D_O7_lab.Text = "0";
            // 
            // U_O1_lab
            // 
            this.U_O1_lab.BackColor = System.Drawing.Color.White;
            this.U_O1_lab.Location = new System.Drawing.Point(146, 253);
            this.U_O1_lab.Name = "U_O1_lab";
            this.U_O1_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O1_lab.TabIndex = 29;
            this.U_O1_lab.Text = "0";
            // 
            // U_G1_lab
            // 
            this.U_G1_lab.BackColor = System.Drawing.Color.White;
            this.U_G1_lab.Location = new System.Drawing.Point(146, 224);
            this.U_G1_lab.Name = "U_G1_lab";
            this.U_G1_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G1_lab.TabIndex = 30;
            this.U_G1_lab.Text = "0";
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(202, 319);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(50, 23);
            this.label126.TabIndex = 31;
            this.label126.Text = "CH2";
            // 
            // D_G7_lab
            // 
            this.D_G7_lab.BackColor = System.Drawing.Color.White;
            this.D_G7_lab.Location = new System.Drawing.Point(482, 348);
            this.D_G7_lab.Name = "D_G7_lab";
            this.D_G7_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G7_lab.TabIndex = 32;
            this.D_G7_lab.Text = "0";
            // 
            // U_O0_lab
            // 
            this.U_O0_lab.BackColor = System.Drawing.Color.White;
            this.U_O0_lab.Location = new System.Drawing.Point(90, 253);
            this.U_O0_lab.Name = "U_O0_lab";
            this.U_O0_lab.Size = new System.Drawing.Size(50, 23);
            this.U_O0_lab.TabIndex = 33;
            this.U_O0_lab.Text = "0";
            // 
            // U_G0_lab
            // 
            this.U_G0_lab.BackColor = System.Drawing.Color.White;
            this.U_G0_lab.Location = new System.Drawing.Point(90, 224);
            this.U_G0_lab.Name = "U_G0_lab";
            this.U_G0_lab.Size = new System.Drawing.Size(50, 23);
            this.U_G0_lab.TabIndex = 34;
            this.U_G0_lab.Text = "0";
            // 
            // D_O6_lab
            // 
            this.D_O6_lab.BackColor = System.Drawing.Color.White;
            this.D_O6_lab.Location = new System.Drawing.Point(426, 377);
            this.D_O6_lab.Name = "D_O6_lab";
            this.D_O6_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O6_lab.TabIndex = 35;
            this.D_O6_lab.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(32, 224);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 23);
            this.label9.TabIndex = 36;
            this.label9.Text = "Gain :";
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(146, 319);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(50, 23);
            this.label127.TabIndex = 37;
            this.label127.Text = "CH1";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(32, 253);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 23);
            this.label10.TabIndex = 38;
            this.label10.Text = "Offset :";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(90, 296);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(210, 23);
            this.label11.TabIndex = 39;
            this.label11.Text = "The &DEFAULT gain, offset value :";
            // 
            // D_O2_lab
            // 
            this.D_O2_lab.BackColor = System.Drawing.Color.White;
            this.D_O2_lab.Location = new System.Drawing.Point(202, 377);
            this.D_O2_lab.Name = "D_O2_lab";
            this.D_O2_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O2_lab.TabIndex = 40;
            this.D_O2_lab.Text = "0";
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(90, 319);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(50, 23);
            this.label128.TabIndex = 41;
            this.label128.Text = "CH0";
            // 
            // D_G4_lab
            // 
            this.D_G4_lab.BackColor = System.Drawing.Color.White;
            this.D_G4_lab.Location = new System.Drawing.Point(314, 348);
            this.D_G4_lab.Name = "D_G4_lab";
            this.D_G4_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G4_lab.TabIndex = 42;
            this.D_G4_lab.Text = "0";
            // 
            // D_O1_lab
            // 
            this.D_O1_lab.BackColor = System.Drawing.Color.White;
            this.D_O1_lab.Location = new System.Drawing.Point(146, 377);
            this.D_O1_lab.Name = "D_O1_lab";
            this.D_O1_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O1_lab.TabIndex = 43;
            this.D_O1_lab.Text = "0";
            // 
            // D_O3_lab
            // 
            this.D_O3_lab.BackColor = System.Drawing.Color.White;
            this.D_O3_lab.Location = new System.Drawing.Point(258, 377);
            this.D_O3_lab.Name = "D_O3_lab";
            this.D_O3_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O3_lab.TabIndex = 44;
            this.D_O3_lab.Text = "0";
            // 
            // D_O5_lab
            // 
            this.D_O5_lab.BackColor = System.Drawing.Color.White;
            this.D_O5_lab.Location = new System.Drawing.Point(370, 377);
            this.D_O5_lab.Name = "D_O5_lab";
            this.D_O5_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O5_lab.TabIndex = 45;
            this.D_O5_lab.Text = "0";
            // 
            // D_G3_lab
            // 
            this.D_G3_lab.BackColor = System.Drawing.Color.White;
            this.D_G3_lab.Location = new System.Drawing.Point(258, 348);
            this.D_G3_lab.Name = "D_G3_lab";
            this.D_G3_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G3_lab.TabIndex = 46;
            this.D_G3_lab.Text = "0";
            // 
            // D_G0_lab
            // 
            this.D_G0_lab.BackColor = System.Drawing.Color.White;
            this.D_G0_lab.Location = new System.Drawing.Point(90, 348);
            this.D_G0_lab.Name = "D_G0_lab";
            this.D_G0_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G0_lab.TabIndex = 47;
            this.D_G0_lab.Text = "0";
            // 
            // D_G2_lab
            // 
            this.D_G2_lab.BackColor = System.Drawing.Color.White;
            this.D_G2_lab.Location = new System.Drawing.Point(202, 348);
            this.D_G2_lab.Name = "D_G2_lab";
            this.D_G2_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G2_lab.TabIndex = 48;
            this.D_G2_lab.Text = "0";
            // 
            // D_G6_lab
            // 
            this.D_G6_lab.BackColor = System.Drawing.Color.White;
            this.D_G6_lab.Location = new System.Drawing.Point(426, 348);
            this.D_G6_lab.Name = "D_G6_lab";
            this.D_G6_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G6_lab.TabIndex = 49;
            this.D_G6_lab.Text = "0";
            // 
            // D_O0_lab
            // 
            this.D_O0_lab.BackColor = System.Drawing.Color.White;
            this.D_O0_lab.Location = new System.Drawing.Point(90, 377);
            this.D_O0_lab.Name = "D_O0_lab";
            this.D_O0_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O0_lab.TabIndex = 50;
            this.D_O0_lab.Text = "0";
            // 
            // D_O4_lab
            // 
            this.D_O4_lab.BackColor = System.Drawing.Color.White;
            this.D_O4_lab.Location = new System.Drawing.Point(314, 377);
            this.D_O4_lab.Name = "D_O4_lab";
            this.D_O4_lab.Size = new System.Drawing.Size(50, 23);
            this.D_O4_lab.TabIndex = 51;
            this.D_O4_lab.Text = "0";
            // 
            // D_G1_lab
            // 
            this.D_G1_lab.BackColor = System.Drawing.Color.White;
            this.D_G1_lab.Location = new System.Drawing.Point(146, 348);
            this.D_G1_lab.Name = "D_G1_lab";
            this.D_G1_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G1_lab.TabIndex = 52;
            this.D_G1_lab.Text = "0";
            // 
            // D_G5_lab
            // 
            this.D_G5_lab.BackColor = System.Drawing.Color.White;
            this.D_G5_lab.Location = new System.Drawing.Point(370, 348);
            this.D_G5_lab.Name = "D_G5_lab";
            this.D_G5_lab.Size = new System.Drawing.Size(50, 23);
            this.D_G5_lab.TabIndex = 53;
            this.D_G5_lab.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(90, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 23);
            this.label8.TabIndex = 54;
            this.label8.Text = "Channel :";
            // 
            // Channel_cmb
            // 
            this.Channel_cmb.Location = new System.Drawing.Point(156, 137);
            this.Channel_cmb.Name = "Channel_cmb";
            this.Channel_cmb.Size = new System.Drawing.Size(94, 20);
            this.Channel_cmb.TabIndex = 496;
            this.Channel_cmb.SelectedIndexChanged += new System.EventHandler(this.Channel_cmb_SelectedIndexChanged);
            // 
            // Restore_btn
            // 
            this.Restore_btn.Location = new System.Drawing.Point(429, 412);
            this.Restore_btn.Name = "Restore_btn";
            this.Restore_btn.Size = new System.Drawing.Size(103, 23);
            this.Restore_btn.TabIndex = 475;
            this.Restore_btn.Text = "Restore Defaults";
            this.Restore_btn.Click += new System.EventHandler(this.Restore_btn_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label3.Location = new System.Drawing.Point(3, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(592, 25);
            this.label3.TabIndex = 497;
            this.label3.Text = "Step 2 : Select the channel and input range to be calibrated";
            // 
            // Range_lab
            // 
            this.Range_lab.Location = new System.Drawing.Point(306, 137);
            this.Range_lab.Name = "Range_lab";
            this.Range_lab.Size = new System.Drawing.Size(60, 23);
            this.Range_lab.TabIndex = 498;
            this.Range_lab.Text = "Range :";
            // 
            // Range_cmb
            // 
            this.Range_cmb.Location = new System.Drawing.Point(372, 137);
            this.Range_cmb.Name = "Range_cmb";
            this.Range_cmb.Size = new System.Drawing.Size(94, 20);
            this.Range_cmb.TabIndex = 474;
            this.Range_cmb.SelectedIndexChanged += new System.EventHandler(this.Range_cmb_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label4.Location = new System.Drawing.Point(3, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(487, 25);
            this.label4.TabIndex = 499;
            this.label4.Text = "Step 1 : Select the index where module is";
            // 
            // Lib_Date_lab
            // 
            this.Lib_Date_lab.Location = new System.Drawing.Point(265, 70);
            this.Lib_Date_lab.Name = "Lib_Date_lab";
            this.Lib_Date_lab.Size = new System.Drawing.Size(110, 23);
            this.Lib_Date_lab.TabIndex = 500;
            this.Lib_Date_lab.Text = "Library Date :";
            // 
            // Lib_Date_txt
            // 
            this.Lib_Date_txt.BackColor = System.Drawing.Color.White;
            this.Lib_Date_txt.Enabled = false;
            this.Lib_Date_txt.Location = new System.Drawing.Point(391, 70);
            this.Lib_Date_txt.Name = "Lib_Date_txt";
            this.Lib_Date_txt.Size = new System.Drawing.Size(130, 23);
            this.Lib_Date_txt.TabIndex = 501;
            // 
            // FPGA_1_txt
            // 
            this.FPGA_1_txt.BackColor = System.Drawing.Color.White;
            this.FPGA_1_txt.Enabled = false;
            this.FPGA_1_txt.Location = new System.Drawing.Point(391, 41);
            this.FPGA_1_txt.Name = "FPGA_1_txt";
            this.FPGA_1_txt.Size = new System.Drawing.Size(55, 23);
            this.FPGA_1_txt.TabIndex = 502;
            // 
            // Slot_Index_cob
            // 
            this.Slot_Index_cob.Location = new System.Drawing.Point(129, 41);
            this.Slot_Index_cob.Name = "Slot_Index_cob";
            this.Slot_Index_cob.Size = new System.Drawing.Size(130, 20);
            this.Slot_Index_cob.TabIndex = 448;
            this.Slot_Index_cob.SelectedIndexChanged += new System.EventHandler(this.Slot_Index_cob_SelectedIndexChanged);
            // 
            // FPGA_1_lab
            // 
            this.FPGA_1_lab.Location = new System.Drawing.Point(265, 41);
            this.FPGA_1_lab.Name = "FPGA_1_lab";
            this.FPGA_1_lab.Size = new System.Drawing.Size(110, 23);
            this.FPGA_1_lab.TabIndex = 503;
            this.FPGA_1_lab.Text = "Firmware Ver :";
            // 
            // Lib_Ver_lab
            // 
            this.Lib_Ver_lab.Location = new System.Drawing.Point(3, 70);
            this.Lib_Ver_lab.Name = "Lib_Ver_lab";
            this.Lib_Ver_lab.Size = new System.Drawing.Size(110, 23);
            this.Lib_Ver_lab.TabIndex = 504;
            this.Lib_Ver_lab.Text = "Library Version :";
            // 
            // Lib_Ver_txt
            // 
            this.Lib_Ver_txt.BackColor = System.Drawing.Color.White;
            this.Lib_Ver_txt.Enabled = false;
            this.Lib_Ver_txt.Location = new System.Drawing.Point(129, 70);
            this.Lib_Ver_txt.Name = "Lib_Ver_txt";
            this.Lib_Ver_txt.Size = new System.Drawing.Size(55, 23);
            this.Lib_Ver_txt.TabIndex = 505;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 23);
            this.label5.TabIndex = 506;
            this.label5.Text = "Slot Index";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.y0_txt);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.x0_txt);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.Read_P_btn);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(609, 444);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Step 3,4";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(88, 203);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(490, 40);
            this.label2.TabIndex = 0;
            this.label2.Text = "TIP: The closer the input voltage is to the &UPPER limit of the range, the better" +
                ". EX :  Range : +/-10V, Input Voltage : 9.5V";
            // 
            // y0_txt
            // 
            this.y0_txt.Location = new System.Drawing.Point(324, 299);
            this.y0_txt.Name = "y0_txt";
            this.y0_txt.Size = new System.Drawing.Size(50, 22);
            this.y0_txt.TabIndex = 438;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(88, 299);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(230, 23);
            this.label36.TabIndex = 439;
            this.label36.Text = "Channel 0(Not calibrated, Unit : V) : ";
            // 
            // x0_txt
            // 
            this.x0_txt.Location = new System.Drawing.Point(324, 177);
            this.x0_txt.Name = "x0_txt";
            this.x0_txt.Size = new System.Drawing.Size(50, 22);
            this.x0_txt.TabIndex = 437;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(88, 177);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(230, 23);
            this.label35.TabIndex = 440;
            this.label35.Text = "Voltage meter(float foramt,unit : V) : ";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label34.Location = new System.Drawing.Point(3, 134);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(562, 25);
            this.label34.TabIndex = 441;
            this.label34.Text = "            then click \"Read\" button";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label33.Location = new System.Drawing.Point(3, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(562, 25);
            this.label33.TabIndex = 442;
            this.label33.Text = "Step 4 : Input the value displayed on voltage meter";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label32.Location = new System.Drawing.Point(3, 34);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(562, 25);
            this.label32.TabIndex = 443;
            this.label32.Text = "            channel 0 and voltage meter";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 25);
            this.label1.TabIndex = 444;
            this.label1.Text = "Step 3 : Connect a stable &POSITIVE source to";
            // 
            // Read_P_btn
            // 
            this.Read_P_btn.Location = new System.Drawing.Point(88, 273);
            this.Read_P_btn.Name = "Read_P_btn";
            this.Read_P_btn.Size = new System.Drawing.Size(83, 23);
            this.Read_P_btn.TabIndex = 436;
            this.Read_P_btn.Text = "Read";
            this.Read_P_btn.Click += new System.EventHandler(this.Read_P_btn_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.y1_txt);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.x1_txt);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.Read_N_btn);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(609, 444);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Step 5,6";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(88, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(490, 40);
            this.label6.TabIndex = 0;
            this.label6.Text = "TIP: The closer the input voltage is to the &LOWER limit of the range, the better." +
                " EX :  Range : +/-10V, Input Voltage : -9.5V";
            // 
            // y1_txt
            // 
            this.y1_txt.Location = new System.Drawing.Point(324, 299);
            this.y1_txt.Name = "y1_txt";
            this.y1_txt.Size = new System.Drawing.Size(50, 22);
            this.y1_txt.TabIndex = 457;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(88, 299);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(230, 23);
            this.label21.TabIndex = 458;
            this.label21.Text = "Channel 0(Not calibrated, Unit : V) : ";
            // 
            // x1_txt
            // 
            this.x1_txt.Location = new System.Drawing.Point(324, 177);
            this.x1_txt.Name = "x1_txt";
            this.x1_txt.Size = new System.Drawing.Size(50, 22);
            this.x1_txt.TabIndex = 456;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(88, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 23);
            this.label22.TabIndex = 459;
            this.label22.Text = "Voltage meter(float foramt,unit : V) : ";
            // 
            // Read_N_btn
            // 
            this.Read_N_btn.Location = new System.Drawing.Point(88, 273);
            this.Read_N_btn.Name = "Read_N_btn";
            this.Read_N_btn.Size = new System.Drawing.Size(83, 23);
            this.Read_N_btn.TabIndex = 455;
            this.Read_N_btn.Text = "Read";
            this.Read_N_btn.Click += new System.EventHandler(this.Read_N_btn_Click);
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label41.Location = new System.Drawing.Point(3, 134);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(562, 25);
            this.label41.TabIndex = 460;
            this.label41.Text = "            then click \"Read\" button";
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label42.Location = new System.Drawing.Point(3, 109);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(562, 25);
            this.label42.TabIndex = 461;
            this.label42.Text = "Step 6 : Input the value displayed on voltage meter";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label38.Location = new System.Drawing.Point(3, 34);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(562, 25);
            this.label38.TabIndex = 462;
            this.label38.Text = "            channel 0 and voltage meter";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label37.Location = new System.Drawing.Point(3, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(562, 25);
            this.label37.TabIndex = 463;
            this.label37.Text = "Step 5 : Connect a stable &NEGATIVE source to";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Save_btn);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.label62);
            this.tabPage4.Controls.Add(this.Test_btn);
            this.tabPage4.Controls.Add(this.O_txt);
            this.tabPage4.Controls.Add(this.label61);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.O_G_txt);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.O_O_txt);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.N_G_txt);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.N_O_txt);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.N_txt);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(609, 444);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Step 7";
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(87, 260);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(83, 23);
            this.Save_btn.TabIndex = 483;
            this.Save_btn.Text = "SAVE";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(348, 163);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(227, 34);
            this.label58.TabIndex = 484;
            this.label58.Text = "Calibrated AI Data with original gain, offset values";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(87, 163);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(222, 34);
            this.label62.TabIndex = 485;
            this.label62.Text = "Calibrated AI Data with new gain, offset values";
            // 
            // Test_btn
            // 
            this.Test_btn.Location = new System.Drawing.Point(87, 231);
            this.Test_btn.Name = "Test_btn";
            this.Test_btn.Size = new System.Drawing.Size(83, 23);
            this.Test_btn.TabIndex = 482;
            this.Test_btn.Text = "Test";
            this.Test_btn.Click += new System.EventHandler(this.Test_btn_Click);
            // 
            // O_txt
            // 
            this.O_txt.Location = new System.Drawing.Point(406, 202);
            this.O_txt.Name = "O_txt";
            this.O_txt.Size = new System.Drawing.Size(50, 22);
            this.O_txt.TabIndex = 481;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(87, 57);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(440, 23);
            this.label61.TabIndex = 486;
            this.label61.Text = "Click \"Test\" button to read AI and check calibrate successfully or not.";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(87, 34);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(440, 23);
            this.label59.TabIndex = 487;
            this.label59.Text = "The following are the new and original gain and offset values.";
            // 
            // O_G_txt
            // 
            this.O_G_txt.BackColor = System.Drawing.Color.White;
            this.O_G_txt.Location = new System.Drawing.Point(406, 120);
            this.O_G_txt.Name = "O_G_txt";
            this.O_G_txt.Size = new System.Drawing.Size(50, 23);
            this.O_G_txt.TabIndex = 488;
            this.O_G_txt.Text = "0";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(348, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 23);
            this.label13.TabIndex = 489;
            this.label13.Text = "ORI:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(348, 97);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(230, 23);
            this.label24.TabIndex = 490;
            this.label24.Text = "The &ORIGINAL gain, offset value :";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(348, 120);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(52, 23);
            this.label45.TabIndex = 491;
            this.label45.Text = "Gain :";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label23.Location = new System.Drawing.Point(3, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(562, 25);
            this.label23.TabIndex = 492;
            this.label23.Text = "Step 7 : Test / Save new gain, offset value";
            // 
            // O_O_txt
            // 
            this.O_O_txt.BackColor = System.Drawing.Color.White;
            this.O_O_txt.Location = new System.Drawing.Point(520, 120);
            this.O_O_txt.Name = "O_O_txt";
            this.O_O_txt.Size = new System.Drawing.Size(50, 23);
            this.O_O_txt.TabIndex = 493;
            this.O_O_txt.Text = "0";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(87, 97);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(230, 23);
            this.label25.TabIndex = 494;
            this.label25.Text = "The &NEW gain, offset value :";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(462, 120);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(52, 23);
            this.label46.TabIndex = 495;
            this.label46.Text = "Offset :";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(87, 120);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(52, 23);
            this.label43.TabIndex = 496;
            this.label43.Text = "Gain :";
            // 
            // N_G_txt
            // 
            this.N_G_txt.BackColor = System.Drawing.Color.White;
            this.N_G_txt.Location = new System.Drawing.Point(145, 120);
            this.N_G_txt.Name = "N_G_txt";
            this.N_G_txt.Size = new System.Drawing.Size(50, 23);
            this.N_G_txt.TabIndex = 497;
            this.N_G_txt.Text = "0";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(201, 120);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(52, 23);
            this.label44.TabIndex = 498;
            this.label44.Text = "Offset :";
            // 
            // N_O_txt
            // 
            this.N_O_txt.BackColor = System.Drawing.Color.White;
            this.N_O_txt.Location = new System.Drawing.Point(259, 120);
            this.N_O_txt.Name = "N_O_txt";
            this.N_O_txt.Size = new System.Drawing.Size(50, 23);
            this.N_O_txt.TabIndex = 499;
            this.N_O_txt.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(87, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 23);
            this.label7.TabIndex = 500;
            this.label7.Text = "NEW:";
            // 
            // N_txt
            // 
            this.N_txt.Location = new System.Drawing.Point(145, 202);
            this.N_txt.Name = "N_txt";
            this.N_txt.Size = new System.Drawing.Size(50, 22);
            this.N_txt.TabIndex = 480;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(12, 488);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(83, 23);
            this.btnExit.TabIndex = 449;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 522);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnExit);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private pac_i8012W_Cal CAL = new pac_i8012W_Cal();
        private System.Windows.Forms.Label[] U_G_Val = new System.Windows.Forms.Label[8];
        private System.Windows.Forms.Label[] U_O_Val = new System.Windows.Forms.Label[8];
        private System.Windows.Forms.Label[] D_G_Val = new System.Windows.Forms.Label[8];
        private System.Windows.Forms.Label[] D_O_Val = new System.Windows.Forms.Label[8];
        private float[] range_val = new float[] { 5, 10 };
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label U_O7_lab;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label U_G7_lab;
        private System.Windows.Forms.Label U_O6_lab;
        private System.Windows.Forms.Label U_G6_lab;
        private System.Windows.Forms.Label U_O5_lab;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label U_G5_lab;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label U_O4_lab;
        private System.Windows.Forms.Label U_G4_lab;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label U_O3_lab;
        private System.Windows.Forms.Label U_G3_lab;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label U_O2_lab;
        private System.Windows.Forms.Label U_G2_lab;
        private System.Windows.Forms.Label D_O7_lab;
        private System.Windows.Forms.Label U_O1_lab;
        private System.Windows.Forms.Label U_G1_lab;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label D_G7_lab;
        private System.Windows.Forms.Label U_O0_lab;
        private System.Windows.Forms.Label U_G0_lab;
        private System.Windows.Forms.Label D_O6_lab;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label D_O2_lab;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label D_G4_lab;
        private System.Windows.Forms.Label D_O1_lab;
        private System.Windows.Forms.Label D_O3_lab;
        private System.Windows.Forms.Label D_O5_lab;
        private System.Windows.Forms.Label D_G3_lab;
        private System.Windows.Forms.Label D_G0_lab;
        private System.Windows.Forms.Label D_G2_lab;
        private System.Windows.Forms.Label D_G6_lab;
        private System.Windows.Forms.Label D_O0_lab;
        private System.Windows.Forms.Label D_O4_lab;
        private System.Windows.Forms.Label D_G1_lab;
        private System.Windows.Forms.Label D_G5_lab;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Channel_cmb;
        private System.Windows.Forms.Button Restore_btn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Range_lab;
        private System.Windows.Forms.ComboBox Range_cmb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Lib_Date_lab;
        private System.Windows.Forms.Label Lib_Date_txt;
        private System.Windows.Forms.Label FPGA_1_txt;
        private System.Windows.Forms.ComboBox Slot_Index_cob;
        private System.Windows.Forms.Label FPGA_1_lab;
        private System.Windows.Forms.Label Lib_Ver_lab;
        private System.Windows.Forms.Label Lib_Ver_txt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox y0_txt;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox x0_txt;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Read_P_btn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox y1_txt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox x1_txt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button Read_N_btn;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button Save_btn;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button Test_btn;
        private System.Windows.Forms.TextBox O_txt;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label O_G_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label O_O_txt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label N_G_txt;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label N_O_txt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox N_txt;
        private System.Windows.Forms.Button btnExit;

        short slot;
        short ch;
        short gain;

        ushort New_Gain_val;
        short New_Offset_val;
        float x0, x1, y0, y1;
        float gval_f32, oval_f32;
    }
}
