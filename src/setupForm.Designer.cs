namespace I2C_Adapter_V1.x
{
    partial class setupForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.advtLOW_TextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tHD_UpDown = new System.Windows.Forms.NumericUpDown();
            this.tSU_UpDown = new System.Windows.Forms.NumericUpDown();
            this.tHIGH_UpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.advSCLFreqTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dutycycleTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dutyCycleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.downUpDownButton = new System.Windows.Forms.NumericUpDown();
            this.uPUpDownButton = new System.Windows.Forms.NumericUpDown();
            this.selSCLFreqTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.advancedButton = new System.Windows.Forms.RadioButton();
            this.standardButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pullupUpDown = new System.Windows.Forms.DomainUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.busVoltageUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.riseTimeButton2 = new System.Windows.Forms.RadioButton();
            this.riseTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.riseTimeButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.abortTransButton2 = new System.Windows.Forms.RadioButton();
            this.abortTransButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.multiMasterDisableButton = new System.Windows.Forms.RadioButton();
            this.multiMasterEnableButton = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.busFreeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.busFreeButton2 = new System.Windows.Forms.RadioButton();
            this.busFreeButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.sCLStretchUpDown = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.sCLStretchRButton2 = new System.Windows.Forms.RadioButton();
            this.sCLStretchRButton1 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tHIGH_TestBox = new System.Windows.Forms.TextBox();
            this.tSU_TestBox = new System.Windows.Forms.TextBox();
            this.tHD_TestBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.oKbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tHD_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSU_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHIGH_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dutyCycleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downUpDownButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPUpDownButton)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.busVoltageUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.riseTimeUpDown)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.busFreeUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCLStretchUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.advtLOW_TextBox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tHD_UpDown);
            this.groupBox1.Controls.Add(this.tSU_UpDown);
            this.groupBox1.Controls.Add(this.tHIGH_UpDown);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.advSCLFreqTextBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dutycycleTextBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dutyCycleNumericUpDown);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.downUpDownButton);
            this.groupBox1.Controls.Add(this.uPUpDownButton);
            this.groupBox1.Controls.Add(this.selSCLFreqTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.advancedButton);
            this.groupBox1.Controls.Add(this.standardButton);
            this.groupBox1.Location = new System.Drawing.Point(24, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 261);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SCL Frequency";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(337, 179);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 13);
            this.label19.TabIndex = 43;
            this.label19.Text = "uS";
            // 
            // advtLOW_TextBox
            // 
            this.advtLOW_TextBox.Enabled = false;
            this.advtLOW_TextBox.Location = new System.Drawing.Point(279, 176);
            this.advtLOW_TextBox.MaxLength = 10;
            this.advtLOW_TextBox.Name = "advtLOW_TextBox";
            this.advtLOW_TextBox.ReadOnly = true;
            this.advtLOW_TextBox.Size = new System.Drawing.Size(54, 20);
            this.advtLOW_TextBox.TabIndex = 42;
            this.advtLOW_TextBox.Text = "5.00";
            this.advtLOW_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(238, 179);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 41;
            this.label20.Text = "tLOW";
            // 
            // tHD_UpDown
            // 
            this.tHD_UpDown.DecimalPlaces = 2;
            this.tHD_UpDown.Enabled = false;
            this.tHD_UpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.tHD_UpDown.Location = new System.Drawing.Point(128, 229);
            this.tHD_UpDown.Maximum = new decimal(new int[] {
            1310,
            0,
            0,
            0});
            this.tHD_UpDown.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.tHD_UpDown.Name = "tHD_UpDown";
            this.tHD_UpDown.Size = new System.Drawing.Size(60, 20);
            this.tHD_UpDown.TabIndex = 40;
            this.tHD_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tHD_UpDown.Value = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.tHD_UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tHD_UpDown_MouseDown);
            this.tHD_UpDown.ValueChanged += new System.EventHandler(this.tHD_UpDown_ValueChanged);
            this.tHD_UpDown.Validated += new System.EventHandler(this.tHD_UpDown_Validated);
            // 
            // tSU_UpDown
            // 
            this.tSU_UpDown.DecimalPlaces = 2;
            this.tSU_UpDown.Enabled = false;
            this.tSU_UpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.tSU_UpDown.Location = new System.Drawing.Point(128, 203);
            this.tSU_UpDown.Maximum = new decimal(new int[] {
            1310,
            0,
            0,
            0});
            this.tSU_UpDown.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.tSU_UpDown.Name = "tSU_UpDown";
            this.tSU_UpDown.Size = new System.Drawing.Size(60, 20);
            this.tSU_UpDown.TabIndex = 39;
            this.tSU_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tSU_UpDown.Value = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.tSU_UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tSU_UpDown_MouseDown);
            this.tSU_UpDown.ValueChanged += new System.EventHandler(this.tSU_UpDown_ValueChanged);
            this.tSU_UpDown.Validated += new System.EventHandler(this.tSU_UpDown_Validated);
            // 
            // tHIGH_UpDown
            // 
            this.tHIGH_UpDown.DecimalPlaces = 2;
            this.tHIGH_UpDown.Enabled = false;
            this.tHIGH_UpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.tHIGH_UpDown.Location = new System.Drawing.Point(128, 177);
            this.tHIGH_UpDown.Maximum = new decimal(new int[] {
            1310,
            0,
            0,
            0});
            this.tHIGH_UpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.tHIGH_UpDown.Name = "tHIGH_UpDown";
            this.tHIGH_UpDown.Size = new System.Drawing.Size(60, 20);
            this.tHIGH_UpDown.TabIndex = 38;
            this.tHIGH_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tHIGH_UpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            131072});
            this.tHIGH_UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tHIGH_UpDown_MouseDown);
            this.tHIGH_UpDown.ValueChanged += new System.EventHandler(this.tHIGH_UpDown_ValueChanged);
            this.tHIGH_UpDown.Validated += new System.EventHandler(this.tHIGH_UpDown_Validated);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(337, 231);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Hz";
            // 
            // advSCLFreqTextBox
            // 
            this.advSCLFreqTextBox.Enabled = false;
            this.advSCLFreqTextBox.Location = new System.Drawing.Point(279, 228);
            this.advSCLFreqTextBox.MaxLength = 10;
            this.advSCLFreqTextBox.Name = "advSCLFreqTextBox";
            this.advSCLFreqTextBox.ReadOnly = true;
            this.advSCLFreqTextBox.Size = new System.Drawing.Size(54, 20);
            this.advSCLFreqTextBox.TabIndex = 36;
            this.advSCLFreqTextBox.Text = "100.00K";
            this.advSCLFreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(219, 231);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Frequency";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(187, 231);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "uS";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(187, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "uS";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(187, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "uS";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(74, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "tHD;DAT";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(74, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "tSU;DAT";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(74, 179);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "tHIGH";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(236, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Duty Cycle";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(204, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(336, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "%";
            // 
            // dutycycleTextBox
            // 
            this.dutycycleTextBox.Location = new System.Drawing.Point(300, 102);
            this.dutycycleTextBox.MaxLength = 10;
            this.dutycycleTextBox.Name = "dutycycleTextBox";
            this.dutycycleTextBox.ReadOnly = true;
            this.dutycycleTextBox.Size = new System.Drawing.Size(33, 20);
            this.dutycycleTextBox.TabIndex = 22;
            this.dutycycleTextBox.Text = "30";
            this.dutycycleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(74, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Select Duty Cycle";
            // 
            // dutyCycleNumericUpDown
            // 
            this.dutyCycleNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dutyCycleNumericUpDown.Location = new System.Drawing.Point(165, 103);
            this.dutyCycleNumericUpDown.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.dutyCycleNumericUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.dutyCycleNumericUpDown.Name = "dutyCycleNumericUpDown";
            this.dutyCycleNumericUpDown.ReadOnly = true;
            this.dutyCycleNumericUpDown.Size = new System.Drawing.Size(37, 20);
            this.dutyCycleNumericUpDown.TabIndex = 20;
            this.dutyCycleNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dutyCycleNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.dutyCycleNumericUpDown.ValueChanged += new System.EventHandler(this.dutyCycleNumericUpDown_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(194, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(17, 10);
            this.panel2.TabIndex = 19;
            // 
            // downUpDownButton
            // 
            this.downUpDownButton.Location = new System.Drawing.Point(194, 65);
            this.downUpDownButton.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
            this.downUpDownButton.Minimum = new decimal(new int[] {
            64000,
            0,
            0,
            -2147483648});
            this.downUpDownButton.Name = "downUpDownButton";
            this.downUpDownButton.Size = new System.Drawing.Size(17, 20);
            this.downUpDownButton.TabIndex = 18;
            this.downUpDownButton.ValueChanged += new System.EventHandler(this.downUpDownButton_ValueChanged);
            // 
            // uPUpDownButton
            // 
            this.uPUpDownButton.Location = new System.Drawing.Point(194, 53);
            this.uPUpDownButton.Maximum = new decimal(new int[] {
            64000,
            0,
            0,
            0});
            this.uPUpDownButton.Minimum = new decimal(new int[] {
            64000,
            0,
            0,
            -2147483648});
            this.uPUpDownButton.Name = "uPUpDownButton";
            this.uPUpDownButton.Size = new System.Drawing.Size(17, 20);
            this.uPUpDownButton.TabIndex = 17;
            this.uPUpDownButton.ValueChanged += new System.EventHandler(this.uPUpDownButton_ValueChanged);
            // 
            // selSCLFreqTextBox
            // 
            this.selSCLFreqTextBox.Location = new System.Drawing.Point(134, 58);
            this.selSCLFreqTextBox.MaxLength = 10;
            this.selSCLFreqTextBox.Name = "selSCLFreqTextBox";
            this.selSCLFreqTextBox.Size = new System.Drawing.Size(54, 20);
            this.selSCLFreqTextBox.TabIndex = 16;
            this.selSCLFreqTextBox.Text = "400.00K";
            this.selSCLFreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.selSCLFreqTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.selSCLFreqTextBox_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(217, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Hz";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Frequency";
            // 
            // advancedButton
            // 
            this.advancedButton.AutoSize = true;
            this.advancedButton.Location = new System.Drawing.Point(37, 146);
            this.advancedButton.Name = "advancedButton";
            this.advancedButton.Size = new System.Drawing.Size(74, 17);
            this.advancedButton.TabIndex = 1;
            this.advancedButton.Text = "Advanced";
            this.advancedButton.UseVisualStyleBackColor = true;
            // 
            // standardButton
            // 
            this.standardButton.AutoSize = true;
            this.standardButton.Checked = true;
            this.standardButton.Location = new System.Drawing.Point(37, 30);
            this.standardButton.Name = "standardButton";
            this.standardButton.Size = new System.Drawing.Size(68, 17);
            this.standardButton.TabIndex = 0;
            this.standardButton.TabStop = true;
            this.standardButton.Text = "Standard";
            this.standardButton.UseVisualStyleBackColor = true;
            this.standardButton.CheckedChanged += new System.EventHandler(this.standardButton_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.pullupUpDown);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.busVoltageUpDown);
            this.groupBox2.Location = new System.Drawing.Point(24, 301);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 105);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bus Voltage and Pullups";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(267, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ohms";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "SDA/SCL Pullup Resistors";
            // 
            // pullupUpDown
            // 
            this.pullupUpDown.AllowDrop = true;
            this.pullupUpDown.Items.Add("Open");
            this.pullupUpDown.Items.Add("4.99K");
            this.pullupUpDown.Items.Add("2.21K");
            this.pullupUpDown.Items.Add("1.53K");
            this.pullupUpDown.Items.Add("1.00K");
            this.pullupUpDown.Items.Add("833");
            this.pullupUpDown.Items.Add("688");
            this.pullupUpDown.Items.Add("648");
            this.pullupUpDown.Items.Add("499");
            this.pullupUpDown.Items.Add("454");
            this.pullupUpDown.Items.Add("407");
            this.pullupUpDown.Items.Add("377");
            this.pullupUpDown.Items.Add("332");
            this.pullupUpDown.Items.Add("311");
            this.pullupUpDown.Items.Add("289");
            this.pullupUpDown.Items.Add("273");
            this.pullupUpDown.Location = new System.Drawing.Point(207, 74);
            this.pullupUpDown.Name = "pullupUpDown";
            this.pullupUpDown.ReadOnly = true;
            this.pullupUpDown.Size = new System.Drawing.Size(54, 20);
            this.pullupUpDown.TabIndex = 3;
            this.pullupUpDown.Text = "Open";
            this.pullupUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Volts";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bus Voltage";
            // 
            // busVoltageUpDown
            // 
            this.busVoltageUpDown.DecimalPlaces = 2;
            this.busVoltageUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.busVoltageUpDown.Location = new System.Drawing.Point(141, 34);
            this.busVoltageUpDown.Maximum = new decimal(new int[] {
            525,
            0,
            0,
            131072});
            this.busVoltageUpDown.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            131072});
            this.busVoltageUpDown.Name = "busVoltageUpDown";
            this.busVoltageUpDown.Size = new System.Drawing.Size(47, 20);
            this.busVoltageUpDown.TabIndex = 0;
            this.busVoltageUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.busVoltageUpDown.Value = new decimal(new int[] {
            330,
            0,
            0,
            131072});
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox9);
            this.groupBox3.Controls.Add(this.groupBox8);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(415, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 468);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Behavior";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.riseTimeButton2);
            this.groupBox9.Controls.Add(this.riseTimeUpDown);
            this.groupBox9.Controls.Add(this.riseTimeButton1);
            this.groupBox9.Location = new System.Drawing.Point(15, 190);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(335, 74);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "SCL/SDA Rise Time";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(256, 44);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "uS";
            // 
            // riseTimeButton2
            // 
            this.riseTimeButton2.AutoSize = true;
            this.riseTimeButton2.Location = new System.Drawing.Point(44, 42);
            this.riseTimeButton2.Name = "riseTimeButton2";
            this.riseTimeButton2.Size = new System.Drawing.Size(160, 17);
            this.riseTimeButton2.TabIndex = 1;
            this.riseTimeButton2.Text = "Maximum SCL/SDA rise time";
            this.riseTimeButton2.UseVisualStyleBackColor = true;
            // 
            // riseTimeUpDown
            // 
            this.riseTimeUpDown.DecimalPlaces = 2;
            this.riseTimeUpDown.Enabled = false;
            this.riseTimeUpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.riseTimeUpDown.Location = new System.Drawing.Point(204, 42);
            this.riseTimeUpDown.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            65536});
            this.riseTimeUpDown.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.riseTimeUpDown.Name = "riseTimeUpDown";
            this.riseTimeUpDown.ReadOnly = true;
            this.riseTimeUpDown.Size = new System.Drawing.Size(52, 20);
            this.riseTimeUpDown.TabIndex = 41;
            this.riseTimeUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.riseTimeUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // riseTimeButton1
            // 
            this.riseTimeButton1.AutoSize = true;
            this.riseTimeButton1.Checked = true;
            this.riseTimeButton1.Location = new System.Drawing.Point(44, 19);
            this.riseTimeButton1.Name = "riseTimeButton1";
            this.riseTimeButton1.Size = new System.Drawing.Size(80, 17);
            this.riseTimeButton1.TabIndex = 0;
            this.riseTimeButton1.TabStop = true;
            this.riseTimeButton1.Text = "Auto Select";
            this.riseTimeButton1.UseVisualStyleBackColor = true;
            this.riseTimeButton1.CheckedChanged += new System.EventHandler(this.riseTimeButton1_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.abortTransButton2);
            this.groupBox8.Controls.Add(this.abortTransButton1);
            this.groupBox8.Location = new System.Drawing.Point(15, 367);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(335, 80);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Message Error";
            // 
            // abortTransButton2
            // 
            this.abortTransButton2.AutoSize = true;
            this.abortTransButton2.Location = new System.Drawing.Point(44, 48);
            this.abortTransButton2.Name = "abortTransButton2";
            this.abortTransButton2.Size = new System.Drawing.Size(176, 17);
            this.abortTransButton2.TabIndex = 42;
            this.abortTransButton2.Text = "Continue transmitting messages.";
            this.abortTransButton2.UseVisualStyleBackColor = true;
            // 
            // abortTransButton1
            // 
            this.abortTransButton1.AutoSize = true;
            this.abortTransButton1.Checked = true;
            this.abortTransButton1.Location = new System.Drawing.Point(44, 25);
            this.abortTransButton1.Name = "abortTransButton1";
            this.abortTransButton1.Size = new System.Drawing.Size(171, 17);
            this.abortTransButton1.TabIndex = 41;
            this.abortTransButton1.TabStop = true;
            this.abortTransButton1.Text = "Stop if an I2C bus error occurs.";
            this.abortTransButton1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.multiMasterDisableButton);
            this.groupBox7.Controls.Add(this.multiMasterEnableButton);
            this.groupBox7.Location = new System.Drawing.Point(15, 19);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(335, 75);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Multi-Master Mode";
            // 
            // multiMasterDisableButton
            // 
            this.multiMasterDisableButton.Checked = true;
            this.multiMasterDisableButton.Location = new System.Drawing.Point(44, 19);
            this.multiMasterDisableButton.Name = "multiMasterDisableButton";
            this.multiMasterDisableButton.Size = new System.Drawing.Size(72, 24);
            this.multiMasterDisableButton.TabIndex = 3;
            this.multiMasterDisableButton.TabStop = true;
            this.multiMasterDisableButton.Text = "Disabled";
            // 
            // multiMasterEnableButton
            // 
            this.multiMasterEnableButton.Location = new System.Drawing.Point(44, 42);
            this.multiMasterEnableButton.Name = "multiMasterEnableButton";
            this.multiMasterEnableButton.Size = new System.Drawing.Size(64, 24);
            this.multiMasterEnableButton.TabIndex = 2;
            this.multiMasterEnableButton.Text = "Enabled";
            this.multiMasterEnableButton.CheckedChanged += new System.EventHandler(this.multiMasterEnableButton_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.busFreeUpDown);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.busFreeButton2);
            this.groupBox5.Controls.Add(this.busFreeButton1);
            this.groupBox5.Location = new System.Drawing.Point(15, 276);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 80);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Bus not-Free";
            // 
            // busFreeUpDown
            // 
            this.busFreeUpDown.DecimalPlaces = 1;
            this.busFreeUpDown.Enabled = false;
            this.busFreeUpDown.Increment = new decimal(new int[] {
            16384,
            0,
            0,
            262144});
            this.busFreeUpDown.Location = new System.Drawing.Point(204, 47);
            this.busFreeUpDown.Maximum = new decimal(new int[] {
            4178,
            0,
            0,
            65536});
            this.busFreeUpDown.Minimum = new decimal(new int[] {
            16384,
            0,
            0,
            262144});
            this.busFreeUpDown.Name = "busFreeUpDown";
            this.busFreeUpDown.ReadOnly = true;
            this.busFreeUpDown.Size = new System.Drawing.Size(52, 20);
            this.busFreeUpDown.TabIndex = 44;
            this.busFreeUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.busFreeUpDown.Value = new decimal(new int[] {
            16384,
            0,
            0,
            262144});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(254, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 13);
            this.label25.TabIndex = 43;
            this.label25.Text = "mS";
            // 
            // busFreeButton2
            // 
            this.busFreeButton2.AutoSize = true;
            this.busFreeButton2.Location = new System.Drawing.Point(44, 47);
            this.busFreeButton2.Name = "busFreeButton2";
            this.busFreeButton2.Size = new System.Drawing.Size(154, 17);
            this.busFreeButton2.TabIndex = 42;
            this.busFreeButton2.Text = "Stop if bus is not free within";
            this.busFreeButton2.UseVisualStyleBackColor = true;
            // 
            // busFreeButton1
            // 
            this.busFreeButton1.AutoSize = true;
            this.busFreeButton1.Checked = true;
            this.busFreeButton1.Location = new System.Drawing.Point(44, 24);
            this.busFreeButton1.Name = "busFreeButton1";
            this.busFreeButton1.Size = new System.Drawing.Size(86, 17);
            this.busFreeButton1.TabIndex = 41;
            this.busFreeButton1.TabStop = true;
            this.busFreeButton1.Text = "Wait forever.";
            this.busFreeButton1.UseVisualStyleBackColor = true;
            this.busFreeButton1.CheckedChanged += new System.EventHandler(this.busFreeButton1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.sCLStretchUpDown);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.sCLStretchRButton2);
            this.groupBox4.Controls.Add(this.sCLStretchRButton1);
            this.groupBox4.Location = new System.Drawing.Point(15, 105);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(335, 75);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SCL Stretch";
            // 
            // sCLStretchUpDown
            // 
            this.sCLStretchUpDown.Enabled = false;
            this.sCLStretchUpDown.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.sCLStretchUpDown.Location = new System.Drawing.Point(238, 42);
            this.sCLStretchUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.sCLStretchUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.sCLStretchUpDown.Name = "sCLStretchUpDown";
            this.sCLStretchUpDown.ReadOnly = true;
            this.sCLStretchUpDown.Size = new System.Drawing.Size(52, 20);
            this.sCLStretchUpDown.TabIndex = 40;
            this.sCLStretchUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sCLStretchUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(288, 44);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 13);
            this.label24.TabIndex = 39;
            this.label24.Text = "uS";
            // 
            // sCLStretchRButton2
            // 
            this.sCLStretchRButton2.AutoSize = true;
            this.sCLStretchRButton2.Location = new System.Drawing.Point(44, 42);
            this.sCLStretchRButton2.Name = "sCLStretchRButton2";
            this.sCLStretchRButton2.Size = new System.Drawing.Size(188, 17);
            this.sCLStretchRButton2.TabIndex = 1;
            this.sCLStretchRButton2.Text = "Stop if SCL is streched longer than";
            this.sCLStretchRButton2.UseVisualStyleBackColor = true;
            // 
            // sCLStretchRButton1
            // 
            this.sCLStretchRButton1.AutoSize = true;
            this.sCLStretchRButton1.Checked = true;
            this.sCLStretchRButton1.Location = new System.Drawing.Point(44, 19);
            this.sCLStretchRButton1.Name = "sCLStretchRButton1";
            this.sCLStretchRButton1.Size = new System.Drawing.Size(86, 17);
            this.sCLStretchRButton1.TabIndex = 0;
            this.sCLStretchRButton1.TabStop = true;
            this.sCLStretchRButton1.Text = "Wait forever.";
            this.sCLStretchRButton1.UseVisualStyleBackColor = true;
            this.sCLStretchRButton1.CheckedChanged += new System.EventHandler(this.sCLStretchRButton1_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(269, 432);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(88, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(269, 470);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(88, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.Visible = false;
            // 
            // tHIGH_TestBox
            // 
            this.tHIGH_TestBox.Location = new System.Drawing.Point(24, 432);
            this.tHIGH_TestBox.Name = "tHIGH_TestBox";
            this.tHIGH_TestBox.Size = new System.Drawing.Size(50, 20);
            this.tHIGH_TestBox.TabIndex = 5;
            this.tHIGH_TestBox.Visible = false;
            // 
            // tSU_TestBox
            // 
            this.tSU_TestBox.Location = new System.Drawing.Point(90, 432);
            this.tSU_TestBox.Name = "tSU_TestBox";
            this.tSU_TestBox.Size = new System.Drawing.Size(50, 20);
            this.tSU_TestBox.TabIndex = 6;
            this.tSU_TestBox.Visible = false;
            // 
            // tHD_TestBox
            // 
            this.tHD_TestBox.Location = new System.Drawing.Point(154, 432);
            this.tHD_TestBox.Name = "tHD_TestBox";
            this.tHD_TestBox.Size = new System.Drawing.Size(50, 20);
            this.tHD_TestBox.TabIndex = 7;
            this.tHD_TestBox.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 416);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "tHIGH_CNT";
            this.label21.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(92, 416);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 29;
            this.label22.Text = "tSU_CNT";
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(156, 416);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 30;
            this.label23.Text = "tHD_CNT";
            this.label23.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(710, 513);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 31;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // oKbutton
            // 
            this.oKbutton.Location = new System.Drawing.Point(602, 513);
            this.oKbutton.Name = "oKbutton";
            this.oKbutton.Size = new System.Drawing.Size(75, 23);
            this.oKbutton.TabIndex = 32;
            this.oKbutton.Text = "OK";
            this.oKbutton.UseVisualStyleBackColor = true;
            this.oKbutton.Click += new System.EventHandler(this.oKbutton_Click);
            // 
            // setupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 556);
            this.Controls.Add(this.oKbutton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tHD_TestBox);
            this.Controls.Add(this.tSU_TestBox);
            this.Controls.Add(this.tHIGH_TestBox);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setupForm";
            this.ShowIcon = false;
            this.Text = "Setup Menu";
            this.Load += new System.EventHandler(this.setupForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tHD_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSU_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHIGH_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dutyCycleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downUpDownButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPUpDownButton)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.busVoltageUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.riseTimeUpDown)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.busFreeUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCLStretchUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown busVoltageUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DomainUpDown pullupUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton advancedButton;
        private System.Windows.Forms.RadioButton standardButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown downUpDownButton;
        private System.Windows.Forms.NumericUpDown uPUpDownButton;
        private System.Windows.Forms.TextBox selSCLFreqTextBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown dutyCycleNumericUpDown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox dutycycleTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox advSCLFreqTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.NumericUpDown tHIGH_UpDown;
        private System.Windows.Forms.NumericUpDown tHD_UpDown;
        private System.Windows.Forms.NumericUpDown tSU_UpDown;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox advtLOW_TextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton multiMasterDisableButton;
        private System.Windows.Forms.RadioButton multiMasterEnableButton;
        private System.Windows.Forms.TextBox tHIGH_TestBox;
        private System.Windows.Forms.TextBox tSU_TestBox;
        private System.Windows.Forms.TextBox tHD_TestBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button oKbutton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton sCLStretchRButton1;
        private System.Windows.Forms.RadioButton sCLStretchRButton2;
        private System.Windows.Forms.NumericUpDown sCLStretchUpDown;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown busFreeUpDown;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.RadioButton busFreeButton2;
        private System.Windows.Forms.RadioButton busFreeButton1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton abortTransButton2;
        private System.Windows.Forms.RadioButton abortTransButton1;
        private System.Windows.Forms.NumericUpDown riseTimeUpDown;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton riseTimeButton2;
        private System.Windows.Forms.RadioButton riseTimeButton1;
    }
}
