namespace EasyControl
{
    partial class frmSetupRENRORIX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetupRENRORIX));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDensityDim = new System.Windows.Forms.Label();
            this.txtSetupFlowDim = new System.Windows.Forms.TextBox();
            this.numTimeFilter = new System.Windows.Forms.NumericUpDown();
            this.lblFreqDim = new System.Windows.Forms.Label();
            this.btnAnalogFilter = new System.Windows.Forms.Button();
            this.lblFreqCut = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numSetupFreqCut = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDimKFactor = new System.Windows.Forms.Label();
            this.lblKFactor = new System.Windows.Forms.Label();
            this.numSetupKFactor = new System.Windows.Forms.NumericUpDown();
            this.numTempFilter = new System.Windows.Forms.NumericUpDown();
            this.btnTempFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTempDim = new System.Windows.Forms.Label();
            this.cmbTempDim = new System.Windows.Forms.ComboBox();
            this.btnTempDim = new System.Windows.Forms.Button();
            this.lblSpecGravity = new System.Windows.Forms.Label();
            this.cmbSpecGravDim = new System.Windows.Forms.ComboBox();
            this.btnSpecGrav = new System.Windows.Forms.Button();
            this.numSpecGrav = new System.Windows.Forms.NumericUpDown();
            this.grbSetFreqOut = new System.Windows.Forms.GroupBox();
            this.grbCorrFrequency = new System.Windows.Forms.GroupBox();
            this.lblFullScaleFlowDim = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFullScaleFlow = new System.Windows.Forms.Button();
            this.numDigitalFullScaleFlow = new System.Windows.Forms.NumericUpDown();
            this.lblFullScaleFlow = new System.Windows.Forms.Label();
            this.lblOutputFreqOn20mA = new System.Windows.Forms.Label();
            this.btnOutputFreqOn20mA = new System.Windows.Forms.Button();
            this.lblOutputFreqOn20mAUnit = new System.Windows.Forms.Label();
            this.numOutputFreqOn20mAVTM = new System.Windows.Forms.NumericUpDown();
            this.grbSwitch = new System.Windows.Forms.GroupBox();
            this.txtSwitchHystDim = new System.Windows.Forms.TextBox();
            this.lblSwitchHystHertzDim = new System.Windows.Forms.Label();
            this.lblSwitchHystHertz = new System.Windows.Forms.Label();
            this.cmbSwitchModeRENRORIX = new System.Windows.Forms.ComboBox();
            this.lblSetSwitchMode = new System.Windows.Forms.Label();
            this.btnSwitchMode = new System.Windows.Forms.Button();
            this.lblSwitchMode = new System.Windows.Forms.Label();
            this.lblSetSwitchFreq = new System.Windows.Forms.Label();
            this.lblSwitchHystDim = new System.Windows.Forms.Label();
            this.lblSetSwitchHyst = new System.Windows.Forms.Label();
            this.lblSwitchFreqDim = new System.Windows.Forms.Label();
            this.lblSwitchFreq = new System.Windows.Forms.Label();
            this.btnSwitchHyst = new System.Windows.Forms.Button();
            this.lblSwitchHyst = new System.Windows.Forms.Label();
            this.btnSwitchFreq = new System.Windows.Forms.Button();
            this.numSwitchFreq = new System.Windows.Forms.NumericUpDown();
            this.numSwitchHyst = new System.Windows.Forms.NumericUpDown();
            this.grbDivider = new System.Windows.Forms.GroupBox();
            this.lblPulstimeDim = new System.Windows.Forms.Label();
            this.lblDividerDim = new System.Windows.Forms.Label();
            this.numPulsTime = new System.Windows.Forms.NumericUpDown();
            this.btnPulsTime = new System.Windows.Forms.Button();
            this.lblPulstime = new System.Windows.Forms.Label();
            this.btnDivider = new System.Windows.Forms.Button();
            this.lblDivider = new System.Windows.Forms.Label();
            this.numDivider = new System.Windows.Forms.NumericUpDown();
            this.lblFreqMode = new System.Windows.Forms.Label();
            this.btnModeConfirm = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbOperMode = new System.Windows.Forms.ComboBox();
            this.grbSetAnOutFull = new System.Windows.Forms.GroupBox();
            this.grbFlowFor20mA = new System.Windows.Forms.GroupBox();
            this.btnFlowOn20mA = new System.Windows.Forms.Button();
            this.numFlowOn20mA = new System.Windows.Forms.NumericUpDown();
            this.lblCalibFlow_On_20mA = new System.Windows.Forms.Label();
            this.lblFlowDim = new System.Windows.Forms.Label();
            this.lblFlowOn20mA = new System.Windows.Forms.Label();
            this.lblAnalogMode = new System.Windows.Forms.Label();
            this.btnAnalogModeConfirm = new System.Windows.Forms.Button();
            this.lblSetAnalogMode = new System.Windows.Forms.Label();
            this.cmbAnalogMode = new System.Windows.Forms.ComboBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSetupStore = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupFreqCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupKFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpecGrav)).BeginInit();
            this.grbSetFreqOut.SuspendLayout();
            this.grbCorrFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitalFullScaleFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputFreqOn20mAVTM)).BeginInit();
            this.grbSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSwitchFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSwitchHyst)).BeginInit();
            this.grbDivider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPulsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).BeginInit();
            this.grbSetAnOutFull.SuspendLayout();
            this.grbFlowFor20mA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowOn20mA)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.grbSetFreqOut);
            this.groupBox2.Controls.Add(this.grbSetAnOutFull);
            this.groupBox2.Location = new System.Drawing.Point(4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(811, 345);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Settings";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDensityDim);
            this.groupBox1.Controls.Add(this.txtSetupFlowDim);
            this.groupBox1.Controls.Add(this.numTimeFilter);
            this.groupBox1.Controls.Add(this.lblFreqDim);
            this.groupBox1.Controls.Add(this.btnAnalogFilter);
            this.groupBox1.Controls.Add(this.lblFreqCut);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numSetupFreqCut);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblDimKFactor);
            this.groupBox1.Controls.Add(this.lblKFactor);
            this.groupBox1.Controls.Add(this.numSetupKFactor);
            this.groupBox1.Controls.Add(this.numTempFilter);
            this.groupBox1.Controls.Add(this.btnTempFilter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblTempDim);
            this.groupBox1.Controls.Add(this.cmbTempDim);
            this.groupBox1.Controls.Add(this.btnTempDim);
            this.groupBox1.Controls.Add(this.lblSpecGravity);
            this.groupBox1.Controls.Add(this.cmbSpecGravDim);
            this.groupBox1.Controls.Add(this.btnSpecGrav);
            this.groupBox1.Controls.Add(this.numSpecGrav);
            this.groupBox1.Location = new System.Drawing.Point(13, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 314);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input";
            // 
            // lblDensityDim
            // 
            this.lblDensityDim.AutoSize = true;
            this.lblDensityDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensityDim.Location = new System.Drawing.Point(131, 110);
            this.lblDensityDim.Name = "lblDensityDim";
            this.lblDensityDim.Size = new System.Drawing.Size(78, 13);
            this.lblDensityDim.TabIndex = 90;
            this.lblDensityDim.Text = "Density Dim.";
            // 
            // txtSetupFlowDim
            // 
            this.txtSetupFlowDim.Enabled = false;
            this.txtSetupFlowDim.Location = new System.Drawing.Point(134, 33);
            this.txtSetupFlowDim.Name = "txtSetupFlowDim";
            this.txtSetupFlowDim.Size = new System.Drawing.Size(83, 20);
            this.txtSetupFlowDim.TabIndex = 89;
            this.txtSetupFlowDim.Text = "g/s";
            // 
            // numTimeFilter
            // 
            this.numTimeFilter.DecimalPlaces = 1;
            this.numTimeFilter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTimeFilter.Location = new System.Drawing.Point(11, 171);
            this.numTimeFilter.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numTimeFilter.Name = "numTimeFilter";
            this.numTimeFilter.Size = new System.Drawing.Size(83, 20);
            this.numTimeFilter.TabIndex = 83;
            // 
            // lblFreqDim
            // 
            this.lblFreqDim.AutoSize = true;
            this.lblFreqDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqDim.Location = new System.Drawing.Point(97, 85);
            this.lblFreqDim.Name = "lblFreqDim";
            this.lblFreqDim.Size = new System.Drawing.Size(20, 13);
            this.lblFreqDim.TabIndex = 88;
            this.lblFreqDim.Text = "Hz";
            // 
            // btnAnalogFilter
            // 
            this.btnAnalogFilter.Location = new System.Drawing.Point(171, 203);
            this.btnAnalogFilter.Name = "btnAnalogFilter";
            this.btnAnalogFilter.Size = new System.Drawing.Size(63, 20);
            this.btnAnalogFilter.TabIndex = 82;
            this.btnAnalogFilter.Text = "confirm";
            this.btnAnalogFilter.UseVisualStyleBackColor = true;
            this.btnAnalogFilter.Visible = false;
            this.btnAnalogFilter.Click += new System.EventHandler(this.btnAnalogFilter_Click);
            // 
            // lblFreqCut
            // 
            this.lblFreqCut.AutoSize = true;
            this.lblFreqCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqCut.Location = new System.Drawing.Point(8, 67);
            this.lblFreqCut.Name = "lblFreqCut";
            this.lblFreqCut.Size = new System.Drawing.Size(47, 13);
            this.lblFreqCut.TabIndex = 87;
            this.lblFreqCut.Text = "Cut Off";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "Filter time(0.1s - 99.9s)";
            // 
            // numSetupFreqCut
            // 
            this.numSetupFreqCut.DecimalPlaces = 3;
            this.numSetupFreqCut.Enabled = false;
            this.numSetupFreqCut.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numSetupFreqCut.Location = new System.Drawing.Point(9, 82);
            this.numSetupFreqCut.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numSetupFreqCut.Name = "numSetupFreqCut";
            this.numSetupFreqCut.ReadOnly = true;
            this.numSetupFreqCut.Size = new System.Drawing.Size(89, 20);
            this.numSetupFreqCut.TabIndex = 86;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(131, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Flow Dim.";
            // 
            // lblDimKFactor
            // 
            this.lblDimKFactor.AutoSize = true;
            this.lblDimKFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimKFactor.Location = new System.Drawing.Point(97, 37);
            this.lblDimKFactor.Name = "lblDimKFactor";
            this.lblDimKFactor.Size = new System.Drawing.Size(24, 13);
            this.lblDimKFactor.TabIndex = 83;
            this.lblDimKFactor.Text = "1/L";
            // 
            // lblKFactor
            // 
            this.lblKFactor.AutoSize = true;
            this.lblKFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFactor.Location = new System.Drawing.Point(8, 16);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.Size = new System.Drawing.Size(55, 13);
            this.lblKFactor.TabIndex = 82;
            this.lblKFactor.Text = "K-Factor";
            // 
            // numSetupKFactor
            // 
            this.numSetupKFactor.DecimalPlaces = 3;
            this.numSetupKFactor.Enabled = false;
            this.numSetupKFactor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numSetupKFactor.Location = new System.Drawing.Point(9, 34);
            this.numSetupKFactor.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numSetupKFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSetupKFactor.Name = "numSetupKFactor";
            this.numSetupKFactor.ReadOnly = true;
            this.numSetupKFactor.Size = new System.Drawing.Size(89, 20);
            this.numSetupKFactor.TabIndex = 81;
            this.numSetupKFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numTempFilter
            // 
            this.numTempFilter.Enabled = false;
            this.numTempFilter.Location = new System.Drawing.Point(9, 283);
            this.numTempFilter.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numTempFilter.Name = "numTempFilter";
            this.numTempFilter.Size = new System.Drawing.Size(83, 20);
            this.numTempFilter.TabIndex = 80;
            this.numTempFilter.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numTempFilter.Visible = false;
            // 
            // btnTempFilter
            // 
            this.btnTempFilter.Location = new System.Drawing.Point(171, 283);
            this.btnTempFilter.Name = "btnTempFilter";
            this.btnTempFilter.Size = new System.Drawing.Size(63, 20);
            this.btnTempFilter.TabIndex = 79;
            this.btnTempFilter.Text = "confirm";
            this.btnTempFilter.UseVisualStyleBackColor = true;
            this.btnTempFilter.Visible = false;
            this.btnTempFilter.Click += new System.EventHandler(this.btnTempFilter_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Temp. filter";
            this.label2.Visible = false;
            // 
            // lblTempDim
            // 
            this.lblTempDim.AutoSize = true;
            this.lblTempDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempDim.Location = new System.Drawing.Point(6, 224);
            this.lblTempDim.Name = "lblTempDim";
            this.lblTempDim.Size = new System.Drawing.Size(102, 13);
            this.lblTempDim.TabIndex = 74;
            this.lblTempDim.Text = "Temp. dimension";
            this.lblTempDim.Visible = false;
            // 
            // cmbTempDim
            // 
            this.cmbTempDim.Enabled = false;
            this.cmbTempDim.FormattingEnabled = true;
            this.cmbTempDim.Items.AddRange(new object[] {
            "°C",
            "F"});
            this.cmbTempDim.Location = new System.Drawing.Point(9, 240);
            this.cmbTempDim.Name = "cmbTempDim";
            this.cmbTempDim.Size = new System.Drawing.Size(83, 21);
            this.cmbTempDim.TabIndex = 76;
            this.cmbTempDim.Visible = false;
            // 
            // btnTempDim
            // 
            this.btnTempDim.Location = new System.Drawing.Point(171, 241);
            this.btnTempDim.Name = "btnTempDim";
            this.btnTempDim.Size = new System.Drawing.Size(63, 20);
            this.btnTempDim.TabIndex = 75;
            this.btnTempDim.Text = "confirm";
            this.btnTempDim.UseVisualStyleBackColor = true;
            this.btnTempDim.Visible = false;
            this.btnTempDim.Click += new System.EventHandler(this.btnTempDim_Click);
            // 
            // lblSpecGravity
            // 
            this.lblSpecGravity.AutoSize = true;
            this.lblSpecGravity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecGravity.Location = new System.Drawing.Point(8, 110);
            this.lblSpecGravity.Name = "lblSpecGravity";
            this.lblSpecGravity.Size = new System.Drawing.Size(49, 13);
            this.lblSpecGravity.TabIndex = 43;
            this.lblSpecGravity.Text = "Density";
            // 
            // cmbSpecGravDim
            // 
            this.cmbSpecGravDim.FormattingEnabled = true;
            this.cmbSpecGravDim.Items.AddRange(new object[] {
            "g/cc",
            "g/l",
            "kg/l",
            "lb/ft3       ",
            "lb/gal"});
            this.cmbSpecGravDim.Location = new System.Drawing.Point(134, 129);
            this.cmbSpecGravDim.Name = "cmbSpecGravDim";
            this.cmbSpecGravDim.Size = new System.Drawing.Size(83, 21);
            this.cmbSpecGravDim.TabIndex = 72;
            this.cmbSpecGravDim.Text = "g/cc";
            // 
            // btnSpecGrav
            // 
            this.btnSpecGrav.Location = new System.Drawing.Point(172, 160);
            this.btnSpecGrav.Name = "btnSpecGrav";
            this.btnSpecGrav.Size = new System.Drawing.Size(63, 20);
            this.btnSpecGrav.TabIndex = 63;
            this.btnSpecGrav.Text = "confirm";
            this.btnSpecGrav.UseVisualStyleBackColor = true;
            this.btnSpecGrav.Visible = false;
            this.btnSpecGrav.Click += new System.EventHandler(this.btnSpecGrav_Click);
            // 
            // numSpecGrav
            // 
            this.numSpecGrav.DecimalPlaces = 4;
            this.numSpecGrav.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numSpecGrav.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numSpecGrav.Location = new System.Drawing.Point(11, 128);
            this.numSpecGrav.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numSpecGrav.Name = "numSpecGrav";
            this.numSpecGrav.Size = new System.Drawing.Size(83, 20);
            this.numSpecGrav.TabIndex = 73;
            this.numSpecGrav.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // grbSetFreqOut
            // 
            this.grbSetFreqOut.Controls.Add(this.grbCorrFrequency);
            this.grbSetFreqOut.Controls.Add(this.grbSwitch);
            this.grbSetFreqOut.Controls.Add(this.grbDivider);
            this.grbSetFreqOut.Controls.Add(this.lblFreqMode);
            this.grbSetFreqOut.Controls.Add(this.btnModeConfirm);
            this.grbSetFreqOut.Controls.Add(this.label10);
            this.grbSetFreqOut.Controls.Add(this.cmbOperMode);
            this.grbSetFreqOut.Location = new System.Drawing.Point(520, 19);
            this.grbSetFreqOut.Name = "grbSetFreqOut";
            this.grbSetFreqOut.Size = new System.Drawing.Size(287, 314);
            this.grbSetFreqOut.TabIndex = 1;
            this.grbSetFreqOut.TabStop = false;
            this.grbSetFreqOut.Text = "Digital Output";
            // 
            // grbCorrFrequency
            // 
            this.grbCorrFrequency.Controls.Add(this.lblFullScaleFlowDim);
            this.grbCorrFrequency.Controls.Add(this.label4);
            this.grbCorrFrequency.Controls.Add(this.btnFullScaleFlow);
            this.grbCorrFrequency.Controls.Add(this.numDigitalFullScaleFlow);
            this.grbCorrFrequency.Controls.Add(this.lblFullScaleFlow);
            this.grbCorrFrequency.Controls.Add(this.lblOutputFreqOn20mA);
            this.grbCorrFrequency.Controls.Add(this.btnOutputFreqOn20mA);
            this.grbCorrFrequency.Controls.Add(this.lblOutputFreqOn20mAUnit);
            this.grbCorrFrequency.Controls.Add(this.numOutputFreqOn20mAVTM);
            this.grbCorrFrequency.Location = new System.Drawing.Point(6, 82);
            this.grbCorrFrequency.Name = "grbCorrFrequency";
            this.grbCorrFrequency.Size = new System.Drawing.Size(275, 226);
            this.grbCorrFrequency.TabIndex = 80;
            this.grbCorrFrequency.TabStop = false;
            this.grbCorrFrequency.Text = "Corrected Frequency";
            this.grbCorrFrequency.Visible = false;
            // 
            // lblFullScaleFlowDim
            // 
            this.lblFullScaleFlowDim.AutoSize = true;
            this.lblFullScaleFlowDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullScaleFlowDim.Location = new System.Drawing.Point(114, 50);
            this.lblFullScaleFlowDim.Name = "lblFullScaleFlowDim";
            this.lblFullScaleFlowDim.Size = new System.Drawing.Size(0, 13);
            this.lblFullScaleFlowDim.TabIndex = 51;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Full scale frequency";
            // 
            // btnFullScaleFlow
            // 
            this.btnFullScaleFlow.Location = new System.Drawing.Point(189, 46);
            this.btnFullScaleFlow.Name = "btnFullScaleFlow";
            this.btnFullScaleFlow.Size = new System.Drawing.Size(63, 20);
            this.btnFullScaleFlow.TabIndex = 47;
            this.btnFullScaleFlow.Text = "confirm";
            this.btnFullScaleFlow.UseVisualStyleBackColor = true;
            this.btnFullScaleFlow.Visible = false;
            this.btnFullScaleFlow.Click += new System.EventHandler(this.btnFullScaleFlow_Click);
            // 
            // numDigitalFullScaleFlow
            // 
            this.numDigitalFullScaleFlow.DecimalPlaces = 4;
            this.numDigitalFullScaleFlow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numDigitalFullScaleFlow.Location = new System.Drawing.Point(13, 46);
            this.numDigitalFullScaleFlow.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDigitalFullScaleFlow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numDigitalFullScaleFlow.Name = "numDigitalFullScaleFlow";
            this.numDigitalFullScaleFlow.Size = new System.Drawing.Size(94, 20);
            this.numDigitalFullScaleFlow.TabIndex = 48;
            this.numDigitalFullScaleFlow.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblFullScaleFlow
            // 
            this.lblFullScaleFlow.AutoSize = true;
            this.lblFullScaleFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullScaleFlow.Location = new System.Drawing.Point(12, 25);
            this.lblFullScaleFlow.Name = "lblFullScaleFlow";
            this.lblFullScaleFlow.Size = new System.Drawing.Size(88, 13);
            this.lblFullScaleFlow.TabIndex = 43;
            this.lblFullScaleFlow.Text = "Full scale flow";
            // 
            // lblOutputFreqOn20mA
            // 
            this.lblOutputFreqOn20mA.AutoSize = true;
            this.lblOutputFreqOn20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputFreqOn20mA.Location = new System.Drawing.Point(12, 106);
            this.lblOutputFreqOn20mA.Name = "lblOutputFreqOn20mA";
            this.lblOutputFreqOn20mA.Size = new System.Drawing.Size(41, 16);
            this.lblOutputFreqOn20mA.TabIndex = 46;
            this.lblOutputFreqOn20mA.Text = "Fmax";
            // 
            // btnOutputFreqOn20mA
            // 
            this.btnOutputFreqOn20mA.Location = new System.Drawing.Point(189, 105);
            this.btnOutputFreqOn20mA.Name = "btnOutputFreqOn20mA";
            this.btnOutputFreqOn20mA.Size = new System.Drawing.Size(63, 20);
            this.btnOutputFreqOn20mA.TabIndex = 44;
            this.btnOutputFreqOn20mA.Text = "confirm";
            this.btnOutputFreqOn20mA.UseVisualStyleBackColor = true;
            this.btnOutputFreqOn20mA.Visible = false;
            this.btnOutputFreqOn20mA.Click += new System.EventHandler(this.btnOutputFreqOn20mA_Click);
            // 
            // lblOutputFreqOn20mAUnit
            // 
            this.lblOutputFreqOn20mAUnit.AutoSize = true;
            this.lblOutputFreqOn20mAUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputFreqOn20mAUnit.Location = new System.Drawing.Point(152, 109);
            this.lblOutputFreqOn20mAUnit.Name = "lblOutputFreqOn20mAUnit";
            this.lblOutputFreqOn20mAUnit.Size = new System.Drawing.Size(20, 13);
            this.lblOutputFreqOn20mAUnit.TabIndex = 45;
            this.lblOutputFreqOn20mAUnit.Text = "Hz";
            // 
            // numOutputFreqOn20mAVTM
            // 
            this.numOutputFreqOn20mAVTM.DecimalPlaces = 2;
            this.numOutputFreqOn20mAVTM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numOutputFreqOn20mAVTM.Location = new System.Drawing.Point(68, 104);
            this.numOutputFreqOn20mAVTM.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numOutputFreqOn20mAVTM.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numOutputFreqOn20mAVTM.Name = "numOutputFreqOn20mAVTM";
            this.numOutputFreqOn20mAVTM.Size = new System.Drawing.Size(77, 20);
            this.numOutputFreqOn20mAVTM.TabIndex = 42;
            this.numOutputFreqOn20mAVTM.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // grbSwitch
            // 
            this.grbSwitch.Controls.Add(this.txtSwitchHystDim);
            this.grbSwitch.Controls.Add(this.lblSwitchHystHertzDim);
            this.grbSwitch.Controls.Add(this.lblSwitchHystHertz);
            this.grbSwitch.Controls.Add(this.cmbSwitchModeRENRORIX);
            this.grbSwitch.Controls.Add(this.lblSetSwitchMode);
            this.grbSwitch.Controls.Add(this.btnSwitchMode);
            this.grbSwitch.Controls.Add(this.lblSwitchMode);
            this.grbSwitch.Controls.Add(this.lblSetSwitchFreq);
            this.grbSwitch.Controls.Add(this.lblSwitchHystDim);
            this.grbSwitch.Controls.Add(this.lblSetSwitchHyst);
            this.grbSwitch.Controls.Add(this.lblSwitchFreqDim);
            this.grbSwitch.Controls.Add(this.lblSwitchFreq);
            this.grbSwitch.Controls.Add(this.btnSwitchHyst);
            this.grbSwitch.Controls.Add(this.lblSwitchHyst);
            this.grbSwitch.Controls.Add(this.btnSwitchFreq);
            this.grbSwitch.Controls.Add(this.numSwitchFreq);
            this.grbSwitch.Controls.Add(this.numSwitchHyst);
            this.grbSwitch.Location = new System.Drawing.Point(6, 82);
            this.grbSwitch.Name = "grbSwitch";
            this.grbSwitch.Size = new System.Drawing.Size(275, 226);
            this.grbSwitch.TabIndex = 71;
            this.grbSwitch.TabStop = false;
            this.grbSwitch.Text = "Switch";
            this.grbSwitch.Visible = false;
            // 
            // txtSwitchHystDim
            // 
            this.txtSwitchHystDim.Location = new System.Drawing.Point(69, 135);
            this.txtSwitchHystDim.Name = "txtSwitchHystDim";
            this.txtSwitchHystDim.ReadOnly = true;
            this.txtSwitchHystDim.Size = new System.Drawing.Size(68, 20);
            this.txtSwitchHystDim.TabIndex = 79;
            // 
            // lblSwitchHystHertzDim
            // 
            this.lblSwitchHystHertzDim.AutoSize = true;
            this.lblSwitchHystHertzDim.Location = new System.Drawing.Point(144, 137);
            this.lblSwitchHystHertzDim.Name = "lblSwitchHystHertzDim";
            this.lblSwitchHystHertzDim.Size = new System.Drawing.Size(20, 13);
            this.lblSwitchHystHertzDim.TabIndex = 78;
            this.lblSwitchHystHertzDim.Text = "Hz";
            // 
            // lblSwitchHystHertz
            // 
            this.lblSwitchHystHertz.AutoSize = true;
            this.lblSwitchHystHertz.Location = new System.Drawing.Point(12, 137);
            this.lblSwitchHystHertz.Name = "lblSwitchHystHertz";
            this.lblSwitchHystHertz.Size = new System.Drawing.Size(28, 13);
            this.lblSwitchHystHertz.TabIndex = 76;
            this.lblSwitchHystHertz.Text = "Hyst";
            // 
            // cmbSwitchModeRENRORIX
            // 
            this.cmbSwitchModeRENRORIX.FormattingEnabled = true;
            this.cmbSwitchModeRENRORIX.Items.AddRange(new object[] {
            "Closed",
            "Open"});
            this.cmbSwitchModeRENRORIX.Location = new System.Drawing.Point(68, 192);
            this.cmbSwitchModeRENRORIX.Name = "cmbSwitchModeRENRORIX";
            this.cmbSwitchModeRENRORIX.Size = new System.Drawing.Size(69, 21);
            this.cmbSwitchModeRENRORIX.TabIndex = 75;
            // 
            // lblSetSwitchMode
            // 
            this.lblSetSwitchMode.AutoSize = true;
            this.lblSetSwitchMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetSwitchMode.Location = new System.Drawing.Point(11, 171);
            this.lblSetSwitchMode.Name = "lblSetSwitchMode";
            this.lblSetSwitchMode.Size = new System.Drawing.Size(107, 13);
            this.lblSetSwitchMode.TabIndex = 71;
            this.lblSetSwitchMode.Text = "Set Switch Mode ";
            // 
            // btnSwitchMode
            // 
            this.btnSwitchMode.Location = new System.Drawing.Point(189, 192);
            this.btnSwitchMode.Name = "btnSwitchMode";
            this.btnSwitchMode.Size = new System.Drawing.Size(75, 23);
            this.btnSwitchMode.TabIndex = 74;
            this.btnSwitchMode.Text = "confirm";
            this.btnSwitchMode.UseVisualStyleBackColor = true;
            this.btnSwitchMode.Visible = false;
            this.btnSwitchMode.Click += new System.EventHandler(this.btnSwitchMode_Click);
            // 
            // lblSwitchMode
            // 
            this.lblSwitchMode.AutoSize = true;
            this.lblSwitchMode.Location = new System.Drawing.Point(11, 197);
            this.lblSwitchMode.Name = "lblSwitchMode";
            this.lblSwitchMode.Size = new System.Drawing.Size(45, 13);
            this.lblSwitchMode.TabIndex = 72;
            this.lblSwitchMode.Text = "Normaly";
            // 
            // lblSetSwitchFreq
            // 
            this.lblSetSwitchFreq.AutoSize = true;
            this.lblSetSwitchFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetSwitchFreq.Location = new System.Drawing.Point(11, 25);
            this.lblSetSwitchFreq.Name = "lblSetSwitchFreq";
            this.lblSetSwitchFreq.Size = new System.Drawing.Size(131, 13);
            this.lblSetSwitchFreq.TabIndex = 60;
            this.lblSetSwitchFreq.Text = "Set Switch Frequency";
            // 
            // lblSwitchHystDim
            // 
            this.lblSwitchHystDim.AutoSize = true;
            this.lblSwitchHystDim.Location = new System.Drawing.Point(143, 111);
            this.lblSwitchHystDim.Name = "lblSwitchHystDim";
            this.lblSwitchHystDim.Size = new System.Drawing.Size(15, 13);
            this.lblSwitchHystDim.TabIndex = 70;
            this.lblSwitchHystDim.Text = "%";
            // 
            // lblSetSwitchHyst
            // 
            this.lblSetSwitchHyst.AutoSize = true;
            this.lblSetSwitchHyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetSwitchHyst.Location = new System.Drawing.Point(11, 85);
            this.lblSetSwitchHyst.Name = "lblSetSwitchHyst";
            this.lblSetSwitchHyst.Size = new System.Drawing.Size(96, 13);
            this.lblSetSwitchHyst.TabIndex = 62;
            this.lblSetSwitchHyst.Text = "Set Hysteresis  ";
            // 
            // lblSwitchFreqDim
            // 
            this.lblSwitchFreqDim.AutoSize = true;
            this.lblSwitchFreqDim.Location = new System.Drawing.Point(143, 55);
            this.lblSwitchFreqDim.Name = "lblSwitchFreqDim";
            this.lblSwitchFreqDim.Size = new System.Drawing.Size(20, 13);
            this.lblSwitchFreqDim.TabIndex = 69;
            this.lblSwitchFreqDim.Text = "Hz";
            // 
            // lblSwitchFreq
            // 
            this.lblSwitchFreq.AutoSize = true;
            this.lblSwitchFreq.Location = new System.Drawing.Point(11, 55);
            this.lblSwitchFreq.Name = "lblSwitchFreq";
            this.lblSwitchFreq.Size = new System.Drawing.Size(28, 13);
            this.lblSwitchFreq.TabIndex = 63;
            this.lblSwitchFreq.Text = "Freq";
            // 
            // btnSwitchHyst
            // 
            this.btnSwitchHyst.Location = new System.Drawing.Point(189, 106);
            this.btnSwitchHyst.Name = "btnSwitchHyst";
            this.btnSwitchHyst.Size = new System.Drawing.Size(75, 23);
            this.btnSwitchHyst.TabIndex = 68;
            this.btnSwitchHyst.Text = "confirm";
            this.btnSwitchHyst.UseVisualStyleBackColor = true;
            this.btnSwitchHyst.Visible = false;
            this.btnSwitchHyst.Click += new System.EventHandler(this.btnSwitchHyst_Click);
            // 
            // lblSwitchHyst
            // 
            this.lblSwitchHyst.AutoSize = true;
            this.lblSwitchHyst.Location = new System.Drawing.Point(11, 111);
            this.lblSwitchHyst.Name = "lblSwitchHyst";
            this.lblSwitchHyst.Size = new System.Drawing.Size(28, 13);
            this.lblSwitchHyst.TabIndex = 64;
            this.lblSwitchHyst.Text = "Hyst";
            // 
            // btnSwitchFreq
            // 
            this.btnSwitchFreq.Location = new System.Drawing.Point(189, 50);
            this.btnSwitchFreq.Name = "btnSwitchFreq";
            this.btnSwitchFreq.Size = new System.Drawing.Size(75, 23);
            this.btnSwitchFreq.TabIndex = 67;
            this.btnSwitchFreq.Text = "confirm";
            this.btnSwitchFreq.UseVisualStyleBackColor = true;
            this.btnSwitchFreq.Visible = false;
            this.btnSwitchFreq.Click += new System.EventHandler(this.btnSwitchFreq_Click);
            // 
            // numSwitchFreq
            // 
            this.numSwitchFreq.DecimalPlaces = 2;
            this.numSwitchFreq.Location = new System.Drawing.Point(69, 53);
            this.numSwitchFreq.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numSwitchFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSwitchFreq.Name = "numSwitchFreq";
            this.numSwitchFreq.Size = new System.Drawing.Size(68, 20);
            this.numSwitchFreq.TabIndex = 65;
            this.numSwitchFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSwitchFreq.ValueChanged += new System.EventHandler(this.numSwitchFreq_ValueChanged);
            // 
            // numSwitchHyst
            // 
            this.numSwitchHyst.DecimalPlaces = 2;
            this.numSwitchHyst.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numSwitchHyst.Location = new System.Drawing.Point(69, 109);
            this.numSwitchHyst.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.numSwitchHyst.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSwitchHyst.Name = "numSwitchHyst";
            this.numSwitchHyst.Size = new System.Drawing.Size(68, 20);
            this.numSwitchHyst.TabIndex = 66;
            this.numSwitchHyst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSwitchHyst.ValueChanged += new System.EventHandler(this.numSwitchHyst_ValueChanged);
            // 
            // grbDivider
            // 
            this.grbDivider.Controls.Add(this.lblPulstimeDim);
            this.grbDivider.Controls.Add(this.lblDividerDim);
            this.grbDivider.Controls.Add(this.numPulsTime);
            this.grbDivider.Controls.Add(this.btnPulsTime);
            this.grbDivider.Controls.Add(this.lblPulstime);
            this.grbDivider.Controls.Add(this.btnDivider);
            this.grbDivider.Controls.Add(this.lblDivider);
            this.grbDivider.Controls.Add(this.numDivider);
            this.grbDivider.Location = new System.Drawing.Point(6, 75);
            this.grbDivider.Name = "grbDivider";
            this.grbDivider.Size = new System.Drawing.Size(275, 226);
            this.grbDivider.TabIndex = 47;
            this.grbDivider.TabStop = false;
            this.grbDivider.Text = "Divider";
            this.grbDivider.Visible = false;
            // 
            // lblPulstimeDim
            // 
            this.lblPulstimeDim.AutoSize = true;
            this.lblPulstimeDim.Location = new System.Drawing.Point(99, 100);
            this.lblPulstimeDim.Name = "lblPulstimeDim";
            this.lblPulstimeDim.Size = new System.Drawing.Size(20, 13);
            this.lblPulstimeDim.TabIndex = 92;
            this.lblPulstimeDim.Text = "ms";
            // 
            // lblDividerDim
            // 
            this.lblDividerDim.AutoSize = true;
            this.lblDividerDim.Location = new System.Drawing.Point(124, 49);
            this.lblDividerDim.Name = "lblDividerDim";
            this.lblDividerDim.Size = new System.Drawing.Size(0, 13);
            this.lblDividerDim.TabIndex = 91;
            // 
            // numPulsTime
            // 
            this.numPulsTime.Location = new System.Drawing.Point(14, 96);
            this.numPulsTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numPulsTime.Name = "numPulsTime";
            this.numPulsTime.Size = new System.Drawing.Size(78, 20);
            this.numPulsTime.TabIndex = 90;
            this.numPulsTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // btnPulsTime
            // 
            this.btnPulsTime.Location = new System.Drawing.Point(190, 96);
            this.btnPulsTime.Name = "btnPulsTime";
            this.btnPulsTime.Size = new System.Drawing.Size(63, 20);
            this.btnPulsTime.TabIndex = 89;
            this.btnPulsTime.Text = "confirm";
            this.btnPulsTime.UseVisualStyleBackColor = true;
            this.btnPulsTime.Visible = false;
            this.btnPulsTime.Click += new System.EventHandler(this.btnPulsTime_Click);
            // 
            // lblPulstime
            // 
            this.lblPulstime.AutoSize = true;
            this.lblPulstime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPulstime.Location = new System.Drawing.Point(10, 77);
            this.lblPulstime.Name = "lblPulstime";
            this.lblPulstime.Size = new System.Drawing.Size(58, 13);
            this.lblPulstime.TabIndex = 88;
            this.lblPulstime.Text = "Puls time";
            // 
            // btnDivider
            // 
            this.btnDivider.Location = new System.Drawing.Point(189, 45);
            this.btnDivider.Name = "btnDivider";
            this.btnDivider.Size = new System.Drawing.Size(63, 20);
            this.btnDivider.TabIndex = 85;
            this.btnDivider.Text = "confirm";
            this.btnDivider.UseVisualStyleBackColor = true;
            this.btnDivider.Visible = false;
            this.btnDivider.Click += new System.EventHandler(this.btnDivider_Click);
            // 
            // lblDivider
            // 
            this.lblDivider.AutoSize = true;
            this.lblDivider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivider.Location = new System.Drawing.Point(10, 29);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(82, 13);
            this.lblDivider.TabIndex = 84;
            this.lblDivider.Text = "Divider value";
            // 
            // numDivider
            // 
            this.numDivider.DecimalPlaces = 4;
            this.numDivider.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numDivider.Location = new System.Drawing.Point(14, 45);
            this.numDivider.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDivider.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numDivider.Name = "numDivider";
            this.numDivider.Size = new System.Drawing.Size(104, 20);
            this.numDivider.TabIndex = 86;
            this.numDivider.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblFreqMode
            // 
            this.lblFreqMode.AutoSize = true;
            this.lblFreqMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqMode.Location = new System.Drawing.Point(16, 26);
            this.lblFreqMode.Name = "lblFreqMode";
            this.lblFreqMode.Size = new System.Drawing.Size(143, 13);
            this.lblFreqMode.TabIndex = 59;
            this.lblFreqMode.Text = "Frequency Output Mode";
            // 
            // btnModeConfirm
            // 
            this.btnModeConfirm.Location = new System.Drawing.Point(195, 19);
            this.btnModeConfirm.Name = "btnModeConfirm";
            this.btnModeConfirm.Size = new System.Drawing.Size(63, 20);
            this.btnModeConfirm.TabIndex = 58;
            this.btnModeConfirm.Text = "confirm";
            this.btnModeConfirm.UseVisualStyleBackColor = true;
            this.btnModeConfirm.Visible = false;
            this.btnModeConfirm.Click += new System.EventHandler(this.btnModeConfirm_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "Set Mode";
            // 
            // cmbOperMode
            // 
            this.cmbOperMode.FormattingEnabled = true;
            this.cmbOperMode.Items.AddRange(new object[] {
            "Off(Open)",
            "Input Frequency",
            "Switch",
            "Flow"});
            this.cmbOperMode.Location = new System.Drawing.Point(74, 48);
            this.cmbOperMode.Name = "cmbOperMode";
            this.cmbOperMode.Size = new System.Drawing.Size(125, 21);
            this.cmbOperMode.TabIndex = 57;
            this.cmbOperMode.Text = "Input Frequency";
            this.cmbOperMode.SelectedIndexChanged += new System.EventHandler(this.cmbOperMode_SelectedIndexChanged);
            // 
            // grbSetAnOutFull
            // 
            this.grbSetAnOutFull.Controls.Add(this.grbFlowFor20mA);
            this.grbSetAnOutFull.Controls.Add(this.lblAnalogMode);
            this.grbSetAnOutFull.Controls.Add(this.btnAnalogModeConfirm);
            this.grbSetAnOutFull.Controls.Add(this.lblSetAnalogMode);
            this.grbSetAnOutFull.Controls.Add(this.cmbAnalogMode);
            this.grbSetAnOutFull.Location = new System.Drawing.Point(260, 19);
            this.grbSetAnOutFull.Name = "grbSetAnOutFull";
            this.grbSetAnOutFull.Size = new System.Drawing.Size(254, 314);
            this.grbSetAnOutFull.TabIndex = 0;
            this.grbSetAnOutFull.TabStop = false;
            this.grbSetAnOutFull.Text = "Analog Output";
            this.grbSetAnOutFull.Enter += new System.EventHandler(this.grbSetAnOutFull_Enter);
            // 
            // grbFlowFor20mA
            // 
            this.grbFlowFor20mA.Controls.Add(this.btnFlowOn20mA);
            this.grbFlowFor20mA.Controls.Add(this.numFlowOn20mA);
            this.grbFlowFor20mA.Controls.Add(this.lblCalibFlow_On_20mA);
            this.grbFlowFor20mA.Controls.Add(this.lblFlowDim);
            this.grbFlowFor20mA.Controls.Add(this.lblFlowOn20mA);
            this.grbFlowFor20mA.Location = new System.Drawing.Point(6, 82);
            this.grbFlowFor20mA.Name = "grbFlowFor20mA";
            this.grbFlowFor20mA.Size = new System.Drawing.Size(242, 226);
            this.grbFlowFor20mA.TabIndex = 64;
            this.grbFlowFor20mA.TabStop = false;
            // 
            // btnFlowOn20mA
            // 
            this.btnFlowOn20mA.Location = new System.Drawing.Point(169, 35);
            this.btnFlowOn20mA.Name = "btnFlowOn20mA";
            this.btnFlowOn20mA.Size = new System.Drawing.Size(63, 20);
            this.btnFlowOn20mA.TabIndex = 40;
            this.btnFlowOn20mA.Text = "confirm";
            this.btnFlowOn20mA.UseVisualStyleBackColor = true;
            this.btnFlowOn20mA.Visible = false;
            this.btnFlowOn20mA.Click += new System.EventHandler(this.btnFlowOn20mA_Click);
            // 
            // numFlowOn20mA
            // 
            this.numFlowOn20mA.DecimalPlaces = 4;
            this.numFlowOn20mA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numFlowOn20mA.Location = new System.Drawing.Point(68, 35);
            this.numFlowOn20mA.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFlowOn20mA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.numFlowOn20mA.Name = "numFlowOn20mA";
            this.numFlowOn20mA.Size = new System.Drawing.Size(75, 20);
            this.numFlowOn20mA.TabIndex = 41;
            this.numFlowOn20mA.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numFlowOn20mA.ValueChanged += new System.EventHandler(this.num20mAinHz_ValueChanged);
            // 
            // lblCalibFlow_On_20mA
            // 
            this.lblCalibFlow_On_20mA.AutoSize = true;
            this.lblCalibFlow_On_20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibFlow_On_20mA.Location = new System.Drawing.Point(7, 18);
            this.lblCalibFlow_On_20mA.Name = "lblCalibFlow_On_20mA";
            this.lblCalibFlow_On_20mA.Size = new System.Drawing.Size(87, 13);
            this.lblCalibFlow_On_20mA.TabIndex = 38;
            this.lblCalibFlow_On_20mA.Text = "Flow for 20mA";
            this.lblCalibFlow_On_20mA.Click += new System.EventHandler(this.lblCalibInput_Freq_On_20mA_Click);
            // 
            // lblFlowDim
            // 
            this.lblFlowDim.AutoSize = true;
            this.lblFlowDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowDim.Location = new System.Drawing.Point(156, 40);
            this.lblFlowDim.Name = "lblFlowDim";
            this.lblFlowDim.Size = new System.Drawing.Size(0, 13);
            this.lblFlowDim.TabIndex = 44;
            // 
            // lblFlowOn20mA
            // 
            this.lblFlowOn20mA.AutoSize = true;
            this.lblFlowOn20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowOn20mA.Location = new System.Drawing.Point(7, 38);
            this.lblFlowOn20mA.Name = "lblFlowOn20mA";
            this.lblFlowOn20mA.Size = new System.Drawing.Size(52, 16);
            this.lblFlowOn20mA.TabIndex = 42;
            this.lblFlowOn20mA.Text = "20mA =";
            // 
            // lblAnalogMode
            // 
            this.lblAnalogMode.AutoSize = true;
            this.lblAnalogMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogMode.Location = new System.Drawing.Point(11, 26);
            this.lblAnalogMode.Name = "lblAnalogMode";
            this.lblAnalogMode.Size = new System.Drawing.Size(123, 13);
            this.lblAnalogMode.TabIndex = 63;
            this.lblAnalogMode.Text = "Analog Output Mode";
            // 
            // btnAnalogModeConfirm
            // 
            this.btnAnalogModeConfirm.Location = new System.Drawing.Point(184, 49);
            this.btnAnalogModeConfirm.Name = "btnAnalogModeConfirm";
            this.btnAnalogModeConfirm.Size = new System.Drawing.Size(63, 21);
            this.btnAnalogModeConfirm.TabIndex = 62;
            this.btnAnalogModeConfirm.Text = "confirm";
            this.btnAnalogModeConfirm.UseVisualStyleBackColor = true;
            this.btnAnalogModeConfirm.Visible = false;
            this.btnAnalogModeConfirm.Click += new System.EventHandler(this.btnAnalogModeConfirm_Click);
            // 
            // lblSetAnalogMode
            // 
            this.lblSetAnalogMode.AutoSize = true;
            this.lblSetAnalogMode.Location = new System.Drawing.Point(10, 51);
            this.lblSetAnalogMode.Name = "lblSetAnalogMode";
            this.lblSetAnalogMode.Size = new System.Drawing.Size(53, 13);
            this.lblSetAnalogMode.TabIndex = 60;
            this.lblSetAnalogMode.Text = "Set Mode";
            // 
            // cmbAnalogMode
            // 
            this.cmbAnalogMode.FormattingEnabled = true;
            this.cmbAnalogMode.Items.AddRange(new object[] {
            "4mA",
            "Flow"});
            this.cmbAnalogMode.Location = new System.Drawing.Point(74, 48);
            this.cmbAnalogMode.Name = "cmbAnalogMode";
            this.cmbAnalogMode.Size = new System.Drawing.Size(75, 21);
            this.cmbAnalogMode.TabIndex = 61;
            this.cmbAnalogMode.Text = "Flow";
            this.cmbAnalogMode.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Location = new System.Drawing.Point(273, 358);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(145, 23);
            this.btnReturn.TabIndex = 59;
            this.btnReturn.Text = "Return to main menu";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSetupStore
            // 
            this.btnSetupStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetupStore.Location = new System.Drawing.Point(439, 358);
            this.btnSetupStore.Name = "btnSetupStore";
            this.btnSetupStore.Size = new System.Drawing.Size(75, 23);
            this.btnSetupStore.TabIndex = 60;
            this.btnSetupStore.Text = "store";
            this.btnSetupStore.UseVisualStyleBackColor = true;
            this.btnSetupStore.Click += new System.EventHandler(this.btnSetupStore_Click);
            // 
            // frmSetupRENRORIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 393);
            this.Controls.Add(this.btnSetupStore);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupRENRORIX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetupRENRORIX_FormClosed);
            this.Load += new System.EventHandler(this.frmSetupRENRORIX_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupFreqCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetupKFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpecGrav)).EndInit();
            this.grbSetFreqOut.ResumeLayout(false);
            this.grbSetFreqOut.PerformLayout();
            this.grbCorrFrequency.ResumeLayout(false);
            this.grbCorrFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDigitalFullScaleFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputFreqOn20mAVTM)).EndInit();
            this.grbSwitch.ResumeLayout(false);
            this.grbSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSwitchFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSwitchHyst)).EndInit();
            this.grbDivider.ResumeLayout(false);
            this.grbDivider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPulsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).EndInit();
            this.grbSetAnOutFull.ResumeLayout(false);
            this.grbSetAnOutFull.PerformLayout();
            this.grbFlowFor20mA.ResumeLayout(false);
            this.grbFlowFor20mA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowOn20mA)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grbSetFreqOut;
        private System.Windows.Forms.Button btnOutputFreqOn20mA;
        private System.Windows.Forms.NumericUpDown numOutputFreqOn20mAVTM;
        private System.Windows.Forms.Label lblFullScaleFlow;
        private System.Windows.Forms.GroupBox grbSetAnOutFull;
        private System.Windows.Forms.Button btnFlowOn20mA;
        private System.Windows.Forms.Label lblCalibFlow_On_20mA;
        private System.Windows.Forms.NumericUpDown numFlowOn20mA;
        private System.Windows.Forms.ComboBox cmbOperMode;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Label lblFlowOn20mA;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblOutputFreqOn20mA;
        private System.Windows.Forms.Label lblOutputFreqOn20mAUnit;
        private System.Windows.Forms.Button btnModeConfirm;
        private System.Windows.Forms.Label lblFreqMode;
        private System.Windows.Forms.Label lblSetSwitchFreq;
        private System.Windows.Forms.Label lblSetSwitchHyst;
        private System.Windows.Forms.NumericUpDown numSwitchHyst;
        private System.Windows.Forms.NumericUpDown numSwitchFreq;
        private System.Windows.Forms.Label lblSwitchHyst;
        private System.Windows.Forms.Label lblSwitchFreq;
        private System.Windows.Forms.Button btnSwitchHyst;
        private System.Windows.Forms.Button btnSwitchFreq;
        private System.Windows.Forms.Label lblSwitchHystDim;
        private System.Windows.Forms.Label lblSwitchFreqDim;
        private System.Windows.Forms.Label lblAnalogMode;
        private System.Windows.Forms.Button btnAnalogModeConfirm;
        private System.Windows.Forms.Label lblSetAnalogMode;
        private System.Windows.Forms.ComboBox cmbAnalogMode;
        private System.Windows.Forms.GroupBox grbSwitch;
        private System.Windows.Forms.Label lblSwitchHystHertzDim;
        private System.Windows.Forms.Label lblSwitchHystHertz;
        private System.Windows.Forms.ComboBox cmbSwitchModeRENRORIX;
        private System.Windows.Forms.Button btnSwitchMode;
        private System.Windows.Forms.TextBox txtSwitchHystDim;
        private System.Windows.Forms.Label lblSetSwitchMode;
        private System.Windows.Forms.Label lblSwitchMode;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grbCorrFrequency;
        private System.Windows.Forms.Label lblSpecGravity;
        private System.Windows.Forms.Label lblFlowDim;
        private System.Windows.Forms.Button btnSpecGrav;
        private System.Windows.Forms.ComboBox cmbSpecGravDim;
        private System.Windows.Forms.NumericUpDown numSpecGrav;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTempDim;
        private System.Windows.Forms.ComboBox cmbTempDim;
        private System.Windows.Forms.Button btnTempDim;
        private System.Windows.Forms.Button btnTempFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAnalogFilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTempFilter;
        private System.Windows.Forms.NumericUpDown numTimeFilter;
        private System.Windows.Forms.GroupBox grbDivider;
        private System.Windows.Forms.Label lblDividerDim;
        private System.Windows.Forms.NumericUpDown numPulsTime;
        private System.Windows.Forms.Button btnPulsTime;
        private System.Windows.Forms.Label lblPulstime;
        private System.Windows.Forms.Button btnDivider;
        private System.Windows.Forms.Label lblDivider;
        private System.Windows.Forms.NumericUpDown numDivider;
        private System.Windows.Forms.Label lblPulstimeDim;
        private System.Windows.Forms.Button btnFullScaleFlow;
        private System.Windows.Forms.NumericUpDown numDigitalFullScaleFlow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFullScaleFlowDim;
        private System.Windows.Forms.Button btnSetupStore;
        private System.Windows.Forms.Label lblFreqDim;
        private System.Windows.Forms.Label lblFreqCut;
        private System.Windows.Forms.NumericUpDown numSetupFreqCut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDimKFactor;
        private System.Windows.Forms.Label lblKFactor;
        private System.Windows.Forms.NumericUpDown numSetupKFactor;
        private System.Windows.Forms.TextBox txtSetupFlowDim;
        private System.Windows.Forms.Label lblDensityDim;
        private System.Windows.Forms.GroupBox grbFlowFor20mA;
    }
}
