/*
 * Provides a fixed-size Setup dialog that configures a device over RS232: the input full-scale
 * frequency, the analog output mode and DAC value, and the digital output mode with its switch and
 * corrected-frequency settings. The constructor builds the controls and then passes several of
 * them to RS232 init methods. After that, each confirm button sends one command. The command
 * carries either its value as text or a mode byte that setTxBuffer places first. Picking a digital
 * mode swaps which settings panel is visible, and for Switch or Corrected Frequency it also asks
 * the device for the current values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EasyControl
{
	/// <summary>
	/// Summary description for frmSetup.
	/// </summary>
	public partial class frmSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox grbSetFreqOut;
		private System.Windows.Forms.Button btnOutputFreqOn20mA;
		private System.Windows.Forms.NumericUpDown numOutputFreqOn20mAWT;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox grbSetAnOutFull;
		private System.Windows.Forms.Button btnInputFreqOn20mA;
		private System.Windows.Forms.Label lblCalibKFactor;
		private System.Windows.Forms.NumericUpDown num20mAinHz;
		private System.Windows.Forms.ComboBox cmbDigitalModeWT;
		private System.Windows.Forms.Button btnGetCurrentDAC;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Read-only box for the DAC reading; this form never writes it and only hands it to
		/// RS232.initGetDAC.
		/// </summary>
		private System.Windows.Forms.TextBox txtCurrentDAC4;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.Label lblInputFreqOn20mAUnit;
		private System.Windows.Forms.Label lblInputFreqOn20mA;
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
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblAnalogMode;
		private System.Windows.Forms.Button btnAnalogModeConfirm;
		private System.Windows.Forms.Label lblSetAnalogMode;
		private System.Windows.Forms.ComboBox cmbAnalogModeWT;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnSetDAC;
		private System.Windows.Forms.NumericUpDown numSetDAC;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// grbSwitch and grbCorrFrequency share the same location and size and both start hidden,
		/// so cmbDigitalModeWT_SelectedIndexChanged shows at most one of them at a time.
		/// </summary>
		private System.Windows.Forms.GroupBox grbSwitch;
		private System.Windows.Forms.Label lblSwitchHystHertzDim;
		private System.Windows.Forms.Label lblSwitchHystHertz;
		private System.Windows.Forms.ComboBox cmbSwitchMode;
		private System.Windows.Forms.Button btnSwitchMode;
		/// <summary>
		/// Read-only; shows the hysteresis in Hz, recomputed from the frequency and percent boxes
		/// whenever either of them changes.
		/// </summary>
		private System.Windows.Forms.TextBox txtSwitchHystDim;
		private System.Windows.Forms.Label lblSetSwitchMode;
		private System.Windows.Forms.Label lblSwitchMode;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox grbCorrFrequency;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSetup()
		{
			InitializeComponent();		// Required for Windows Form Designer support

			// These calls must follow InitializeComponent, because the controls they receive exist
			// only after it runs.
			RS232.initGetDAC(this.txtCurrentDAC4);
			RS232.initCmbDigitalModeWT(this.cmbDigitalModeWT);
			RS232.initCmbAnalogModeWT(this.cmbAnalogModeWT);
			RS232.initSwitchModeWT(this.cmbSwitchMode);
			RS232.initNum20mAinHz(this.num20mAinHz);
			RS232.initOutputFreqOn20mAWT(this.numOutputFreqOn20mAWT);
			RS232.initSwitchFreqWT(this.numSwitchFreq);
			RS232.initSwitchHystWT(this.numSwitchHyst);
			RS232.initSwitchHystDimWT(this.txtSwitchHystDim);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The owned components are disposed only on an explicit Dispose; a finalizer pass
			// (disposing false) goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		protected override CreateParams CreateParams {
			get {
				// Starts from the base parameters and ORs in one extra class-style bit, so every
				// style the base sets is kept.
				CreateParams Params = base.CreateParams;
				Params.ClassStyle = Params.ClassStyle | 0x200;
				return Params;
			}
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblAnalogMode = new System.Windows.Forms.Label();
			this.btnAnalogModeConfirm = new System.Windows.Forms.Button();
			this.lblSetAnalogMode = new System.Windows.Forms.Label();
			this.cmbAnalogModeWT = new System.Windows.Forms.ComboBox();
			this.btnGetCurrentDAC = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCurrentDAC4 = new System.Windows.Forms.TextBox();
			this.btnSetDAC = new System.Windows.Forms.Button();
			this.numSetDAC = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.grbSetFreqOut = new System.Windows.Forms.GroupBox();
			this.grbCorrFrequency = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblOutputFreqOn20mA = new System.Windows.Forms.Label();
			this.btnOutputFreqOn20mA = new System.Windows.Forms.Button();
			this.lblOutputFreqOn20mAUnit = new System.Windows.Forms.Label();
			this.numOutputFreqOn20mAWT = new System.Windows.Forms.NumericUpDown();
			this.grbSwitch = new System.Windows.Forms.GroupBox();
			this.txtSwitchHystDim = new System.Windows.Forms.TextBox();
			this.lblSwitchHystHertzDim = new System.Windows.Forms.Label();
			this.lblSwitchHystHertz = new System.Windows.Forms.Label();
			this.cmbSwitchMode = new System.Windows.Forms.ComboBox();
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
			this.lblFreqMode = new System.Windows.Forms.Label();
			this.btnModeConfirm = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbDigitalModeWT = new System.Windows.Forms.ComboBox();
			this.grbSetAnOutFull = new System.Windows.Forms.GroupBox();
			this.lblInputFreqOn20mAUnit = new System.Windows.Forms.Label();
			this.lblInputFreqOn20mA = new System.Windows.Forms.Label();
			this.btnInputFreqOn20mA = new System.Windows.Forms.Button();
			this.lblCalibKFactor = new System.Windows.Forms.Label();
			this.num20mAinHz = new System.Windows.Forms.NumericUpDown();
			this.btnReturn = new System.Windows.Forms.Button();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSetDAC)).BeginInit();
			this.grbSetFreqOut.SuspendLayout();
			this.grbCorrFrequency.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOutputFreqOn20mAWT)).BeginInit();
			this.grbSwitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSwitchFreq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSwitchHyst)).BeginInit();
			this.grbSetAnOutFull.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num20mAinHz)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.grbSetFreqOut);
			this.groupBox2.Controls.Add(this.grbSetAnOutFull);
			this.groupBox2.Location = new System.Drawing.Point(6, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(604, 336);
			this.groupBox2.TabIndex = 56;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Settings";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.lblAnalogMode);
			this.groupBox3.Controls.Add(this.btnAnalogModeConfirm);
			this.groupBox3.Controls.Add(this.lblSetAnalogMode);
			this.groupBox3.Controls.Add(this.cmbAnalogModeWT);
			this.groupBox3.Controls.Add(this.btnGetCurrentDAC);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.txtCurrentDAC4);
			this.groupBox3.Controls.Add(this.btnSetDAC);
			this.groupBox3.Controls.Add(this.numSetDAC);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Location = new System.Drawing.Point(6, 128);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(287, 202);
			this.groupBox3.TabIndex = 48;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Analog Output";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 155);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 37;
			this.label3.Text = "Read DAC Value";
			// 
			// lblAnalogMode
			// 
			this.lblAnalogMode.AutoSize = true;
			this.lblAnalogMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnalogMode.Location = new System.Drawing.Point(15, 30);
			this.lblAnalogMode.Name = "lblAnalogMode";
			this.lblAnalogMode.Size = new System.Drawing.Size(123, 13);
			this.lblAnalogMode.TabIndex = 63;
			this.lblAnalogMode.Text = "Analog Output Mode";
			// 
			// btnAnalogModeConfirm
			// 
			this.btnAnalogModeConfirm.Location = new System.Drawing.Point(193, 52);
			this.btnAnalogModeConfirm.Name = "btnAnalogModeConfirm";
			this.btnAnalogModeConfirm.Size = new System.Drawing.Size(75, 21);
			this.btnAnalogModeConfirm.TabIndex = 62;
			this.btnAnalogModeConfirm.Text = "confirm";
			this.btnAnalogModeConfirm.UseVisualStyleBackColor = true;
			this.btnAnalogModeConfirm.Click += new System.EventHandler(this.btnAnalogModeConfirm_Click);
			// 
			// lblSetAnalogMode
			// 
			this.lblSetAnalogMode.AutoSize = true;
			this.lblSetAnalogMode.Location = new System.Drawing.Point(14, 57);
			this.lblSetAnalogMode.Name = "lblSetAnalogMode";
			this.lblSetAnalogMode.Size = new System.Drawing.Size(53, 13);
			this.lblSetAnalogMode.TabIndex = 60;
			this.lblSetAnalogMode.Text = "Set Mode";
			// 
			// cmbAnalogModeWT
			// 
			this.cmbAnalogModeWT.FormattingEnabled = true;
			this.cmbAnalogModeWT.Items.AddRange(new object[] {
														  "4mA",
														  "Input Frequency"});
			this.cmbAnalogModeWT.Location = new System.Drawing.Point(73, 52);
			this.cmbAnalogModeWT.Name = "cmbAnalogModeWT";
			this.cmbAnalogModeWT.Size = new System.Drawing.Size(114, 21);
			this.cmbAnalogModeWT.TabIndex = 61;
			// 
			// btnGetCurrentDAC
			// 
			this.btnGetCurrentDAC.Location = new System.Drawing.Point(200, 149);
			this.btnGetCurrentDAC.Name = "btnGetCurrentDAC";
			this.btnGetCurrentDAC.Size = new System.Drawing.Size(63, 25);
			this.btnGetCurrentDAC.TabIndex = 47;
			this.btnGetCurrentDAC.Text = "get";
			this.btnGetCurrentDAC.UseVisualStyleBackColor = true;
			this.btnGetCurrentDAC.Click += new System.EventHandler(this.btnGetCurrentDAC_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(90, 94);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(115, 13);
			this.label11.TabIndex = 47;
			this.label11.Text = "DAC Range: 0 to 4095";
			// 
			// txtCurrentDAC4
			// 
			this.txtCurrentDAC4.Location = new System.Drawing.Point(112, 152);
			this.txtCurrentDAC4.Name = "txtCurrentDAC4";
			this.txtCurrentDAC4.ReadOnly = true;
			this.txtCurrentDAC4.Size = new System.Drawing.Size(73, 20);
			this.txtCurrentDAC4.TabIndex = 36;
			// 
			// btnSetDAC
			// 
			this.btnSetDAC.Location = new System.Drawing.Point(200, 116);
			this.btnSetDAC.Name = "btnSetDAC";
			this.btnSetDAC.Size = new System.Drawing.Size(63, 20);
			this.btnSetDAC.TabIndex = 46;
			this.btnSetDAC.Text = "set";
			this.btnSetDAC.UseVisualStyleBackColor = true;
			this.btnSetDAC.Click += new System.EventHandler(this.btnSetDAC_Click);
			// 
			// numSetDAC
			// 
			this.numSetDAC.Location = new System.Drawing.Point(112, 116);
			this.numSetDAC.Maximum = new System.Decimal(new int[] {
																	  4095,
																	  0,
																	  0,
																	  0});
			this.numSetDAC.Name = "numSetDAC";
			this.numSetDAC.Size = new System.Drawing.Size(73, 20);
			this.numSetDAC.TabIndex = 45;
			this.numSetDAC.Value = new System.Decimal(new int[] {
																	3800,
																	0,
																	0,
																	0});
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(14, 120);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(78, 13);
			this.label7.TabIndex = 44;
			this.label7.Text = "Set DAC Value";
			// 
			// grbSetFreqOut
			// 
			this.grbSetFreqOut.Controls.Add(this.grbCorrFrequency);
			this.grbSetFreqOut.Controls.Add(this.grbSwitch);
			this.grbSetFreqOut.Controls.Add(this.lblFreqMode);
			this.grbSetFreqOut.Controls.Add(this.btnModeConfirm);
			this.grbSetFreqOut.Controls.Add(this.label10);
			this.grbSetFreqOut.Controls.Add(this.cmbDigitalModeWT);
			this.grbSetFreqOut.Location = new System.Drawing.Point(311, 16);
			this.grbSetFreqOut.Name = "grbSetFreqOut";
			this.grbSetFreqOut.Size = new System.Drawing.Size(287, 314);
			this.grbSetFreqOut.TabIndex = 1;
			this.grbSetFreqOut.TabStop = false;
			this.grbSetFreqOut.Text = "Digital Output";
			// 
			// grbCorrFrequency
			// 
			this.grbCorrFrequency.Controls.Add(this.label6);
			this.grbCorrFrequency.Controls.Add(this.lblOutputFreqOn20mA);
			this.grbCorrFrequency.Controls.Add(this.btnOutputFreqOn20mA);
			this.grbCorrFrequency.Controls.Add(this.lblOutputFreqOn20mAUnit);
			this.grbCorrFrequency.Controls.Add(this.numOutputFreqOn20mAWT);
			this.grbCorrFrequency.Location = new System.Drawing.Point(6, 82);
			this.grbCorrFrequency.Name = "grbCorrFrequency";
			this.grbCorrFrequency.Size = new System.Drawing.Size(275, 226);
			this.grbCorrFrequency.TabIndex = 80;
			this.grbCorrFrequency.TabStop = false;
			this.grbCorrFrequency.Text = "Corrected Frequency";
			this.grbCorrFrequency.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(12, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(225, 13);
			this.label6.TabIndex = 43;
			this.label6.Text = "Output full scale Frequency (at 20 mA)";
			// 
			// lblOutputFreqOn20mA
			// 
			this.lblOutputFreqOn20mA.AutoSize = true;
			this.lblOutputFreqOn20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutputFreqOn20mA.Location = new System.Drawing.Point(21, 60);
			this.lblOutputFreqOn20mA.Name = "lblOutputFreqOn20mA";
			this.lblOutputFreqOn20mA.Size = new System.Drawing.Size(41, 16);
			this.lblOutputFreqOn20mA.TabIndex = 46;
			this.lblOutputFreqOn20mA.Text = "Fmax";
			// 
			// btnOutputFreqOn20mA
			// 
			this.btnOutputFreqOn20mA.Location = new System.Drawing.Point(169, 58);
			this.btnOutputFreqOn20mA.Name = "btnOutputFreqOn20mA";
			this.btnOutputFreqOn20mA.Size = new System.Drawing.Size(75, 20);
			this.btnOutputFreqOn20mA.TabIndex = 44;
			this.btnOutputFreqOn20mA.Text = "confirm";
			this.btnOutputFreqOn20mA.UseVisualStyleBackColor = true;
			this.btnOutputFreqOn20mA.Click += new System.EventHandler(this.btnOutputFreqOn20mA_Click);
			// 
			// lblOutputFreqOn20mAUnit
			// 
			this.lblOutputFreqOn20mAUnit.AutoSize = true;
			this.lblOutputFreqOn20mAUnit.Location = new System.Drawing.Point(144, 62);
			this.lblOutputFreqOn20mAUnit.Name = "lblOutputFreqOn20mAUnit";
			this.lblOutputFreqOn20mAUnit.Size = new System.Drawing.Size(20, 13);
			this.lblOutputFreqOn20mAUnit.TabIndex = 45;
			this.lblOutputFreqOn20mAUnit.Text = "Hz";
			// 
			// numOutputFreqOn20mAWT
			// 
			this.numOutputFreqOn20mAWT.DecimalPlaces = 2;
			this.numOutputFreqOn20mAWT.Increment = new System.Decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   131072});
			this.numOutputFreqOn20mAWT.Location = new System.Drawing.Point(68, 58);
			this.numOutputFreqOn20mAWT.Maximum = new System.Decimal(new int[] {
																				 5000,
																				 0,
																				 0,
																				 0});
			this.numOutputFreqOn20mAWT.Minimum = new System.Decimal(new int[] {
																				 5,
																				 0,
																				 0,
																				 0});
			this.numOutputFreqOn20mAWT.Name = "numOutputFreqOn20mAWT";
			this.numOutputFreqOn20mAWT.Size = new System.Drawing.Size(68, 20);
			this.numOutputFreqOn20mAWT.TabIndex = 42;
			this.numOutputFreqOn20mAWT.Value = new System.Decimal(new int[] {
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
			this.grbSwitch.Controls.Add(this.cmbSwitchMode);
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
			// cmbSwitchMode
			// 
			this.cmbSwitchMode.FormattingEnabled = true;
			this.cmbSwitchMode.Items.AddRange(new object[] {
															   "Closed",
															   "Open"});
			this.cmbSwitchMode.Location = new System.Drawing.Point(68, 192);
			this.cmbSwitchMode.Name = "cmbSwitchMode";
			this.cmbSwitchMode.Size = new System.Drawing.Size(69, 21);
			this.cmbSwitchMode.TabIndex = 75;
			// 
			// lblSetSwitchMode
			// 
			this.lblSetSwitchMode.AutoSize = true;
			this.lblSetSwitchMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lblSetSwitchFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lblSetSwitchHyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.btnSwitchFreq.Click += new System.EventHandler(this.btnSwitchFreq_Click);
			// 
			// numSwitchFreq
			// 
			this.numSwitchFreq.DecimalPlaces = 2;
			this.numSwitchFreq.Increment = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			131072});
			this.numSwitchFreq.Location = new System.Drawing.Point(69, 53);
			this.numSwitchFreq.Maximum = new System.Decimal(new int[] {
																		  5000,
																		  0,
																		  0,
																		  0});
			this.numSwitchFreq.Minimum = new System.Decimal(new int[] {
																		  5,
																		  0,
																		  0,
																		  0});
			this.numSwitchFreq.Name = "numSwitchFreq";
			this.numSwitchFreq.Size = new System.Drawing.Size(68, 20);
			this.numSwitchFreq.TabIndex = 65;
			this.numSwitchFreq.Value = new System.Decimal(new int[] {
																		5,
																		0,
																		0,
																		0});
			this.numSwitchFreq.ValueChanged += new System.EventHandler(this.numSwitchFreq_ValueChanged);
			// 
			// numSwitchHyst
			// 
			this.numSwitchHyst.DecimalPlaces = 2;
			this.numSwitchHyst.Increment = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			131072});
			this.numSwitchHyst.Location = new System.Drawing.Point(69, 109);
			this.numSwitchHyst.Maximum = new System.Decimal(new int[] {
																		  999,
																		  0,
																		  0,
																		  131072});
			this.numSwitchHyst.Minimum = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.numSwitchHyst.Name = "numSwitchHyst";
			this.numSwitchHyst.Size = new System.Drawing.Size(68, 20);
			this.numSwitchHyst.TabIndex = 66;
			this.numSwitchHyst.Value = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.numSwitchHyst.ValueChanged += new System.EventHandler(this.numSwitchHyst_ValueChanged);
			// 
			// lblFreqMode
			// 
			this.lblFreqMode.AutoSize = true;
			this.lblFreqMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFreqMode.Location = new System.Drawing.Point(16, 26);
			this.lblFreqMode.Name = "lblFreqMode";
			this.lblFreqMode.Size = new System.Drawing.Size(143, 13);
			this.lblFreqMode.TabIndex = 59;
			this.lblFreqMode.Text = "Frequency Output Mode";
			// 
			// btnModeConfirm
			// 
			this.btnModeConfirm.Location = new System.Drawing.Point(195, 48);
			this.btnModeConfirm.Name = "btnModeConfirm";
			this.btnModeConfirm.Size = new System.Drawing.Size(75, 21);
			this.btnModeConfirm.TabIndex = 58;
			this.btnModeConfirm.Text = "confirm";
			this.btnModeConfirm.UseVisualStyleBackColor = true;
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
			// cmbDigitalModeWT
			// 
			this.cmbDigitalModeWT.FormattingEnabled = true;
			this.cmbDigitalModeWT.Items.AddRange(new object[] {
																  "Off(Open)",
																  "Input Frequency",
																  "Switch",
																  "Corrected Frequency"});
			this.cmbDigitalModeWT.Location = new System.Drawing.Point(74, 48);
			this.cmbDigitalModeWT.Name = "cmbDigitalModeWT";
			this.cmbDigitalModeWT.Size = new System.Drawing.Size(114, 21);
			this.cmbDigitalModeWT.TabIndex = 57;
			this.cmbDigitalModeWT.SelectedIndexChanged += new System.EventHandler(this.cmbDigitalModeWT_SelectedIndexChanged);
			// 
			// grbSetAnOutFull
			// 
			this.grbSetAnOutFull.Controls.Add(this.lblInputFreqOn20mAUnit);
			this.grbSetAnOutFull.Controls.Add(this.lblInputFreqOn20mA);
			this.grbSetAnOutFull.Controls.Add(this.btnInputFreqOn20mA);
			this.grbSetAnOutFull.Controls.Add(this.lblCalibKFactor);
			this.grbSetAnOutFull.Controls.Add(this.num20mAinHz);
			this.grbSetAnOutFull.Location = new System.Drawing.Point(6, 16);
			this.grbSetAnOutFull.Name = "grbSetAnOutFull";
			this.grbSetAnOutFull.Size = new System.Drawing.Size(287, 106);
			this.grbSetAnOutFull.TabIndex = 0;
			this.grbSetAnOutFull.TabStop = false;
			this.grbSetAnOutFull.Text = "Input";
			// 
			// lblInputFreqOn20mAUnit
			// 
			this.lblInputFreqOn20mAUnit.AutoSize = true;
			this.lblInputFreqOn20mAUnit.Location = new System.Drawing.Point(148, 61);
			this.lblInputFreqOn20mAUnit.Name = "lblInputFreqOn20mAUnit";
			this.lblInputFreqOn20mAUnit.Size = new System.Drawing.Size(20, 13);
			this.lblInputFreqOn20mAUnit.TabIndex = 43;
			this.lblInputFreqOn20mAUnit.Text = "Hz";
			// 
			// lblInputFreqOn20mA
			// 
			this.lblInputFreqOn20mA.AutoSize = true;
			this.lblInputFreqOn20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInputFreqOn20mA.Location = new System.Drawing.Point(32, 59);
			this.lblInputFreqOn20mA.Name = "lblInputFreqOn20mA";
			this.lblInputFreqOn20mA.Size = new System.Drawing.Size(41, 16);
			this.lblInputFreqOn20mA.TabIndex = 42;
			this.lblInputFreqOn20mA.Text = "Fmax";
			// 
			// btnInputFreqOn20mA
			// 
			this.btnInputFreqOn20mA.Location = new System.Drawing.Point(174, 55);
			this.btnInputFreqOn20mA.Name = "btnInputFreqOn20mA";
			this.btnInputFreqOn20mA.Size = new System.Drawing.Size(75, 20);
			this.btnInputFreqOn20mA.TabIndex = 40;
			this.btnInputFreqOn20mA.Text = "confirm";
			this.btnInputFreqOn20mA.UseVisualStyleBackColor = true;
			this.btnInputFreqOn20mA.Click += new System.EventHandler(this.btnInputFreqOn20mA_Click);
			// 
			// lblCalibKFactor
			// 
			this.lblCalibKFactor.AutoSize = true;
			this.lblCalibKFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCalibKFactor.Location = new System.Drawing.Point(16, 26);
			this.lblCalibKFactor.Name = "lblCalibKFactor";
			this.lblCalibKFactor.Size = new System.Drawing.Size(253, 13);
			this.lblCalibKFactor.TabIndex = 38;
			this.lblCalibKFactor.Text = "Input full scale Frequency (gives 20mA out)";
			// 
			// num20mAinHz
			// 
			this.num20mAinHz.DecimalPlaces = 2;
			this.num20mAinHz.Increment = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  131072});
			this.num20mAinHz.Location = new System.Drawing.Point(74, 55);
			this.num20mAinHz.Maximum = new System.Decimal(new int[] {
																		5000,
																		0,
																		0,
																		0});
			this.num20mAinHz.Minimum = new System.Decimal(new int[] {
																		5,
																		0,
																		0,
																		0});
			this.num20mAinHz.Name = "num20mAinHz";
			this.num20mAinHz.Size = new System.Drawing.Size(68, 20);
			this.num20mAinHz.TabIndex = 41;
			this.num20mAinHz.Value = new System.Decimal(new int[] {
																	  5,
																	  0,
																	  0,
																	  0});
			this.num20mAinHz.ValueChanged += new System.EventHandler(this.num20mAinHz_ValueChanged);
			// 
			// btnReturn
			// 
			this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReturn.Location = new System.Drawing.Point(229, 354);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(145, 23);
			this.btnReturn.TabIndex = 59;
			this.btnReturn.Text = "Return to main menu";
			this.btnReturn.UseVisualStyleBackColor = true;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// frmSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(617, 393);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setup";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetup_FormClosed);
			this.Load += new System.EventHandler(this.frmSetup_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSetDAC)).EndInit();
			this.grbSetFreqOut.ResumeLayout(false);
			this.grbSetFreqOut.PerformLayout();
			this.grbCorrFrequency.ResumeLayout(false);
			this.grbCorrFrequency.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOutputFreqOn20mAWT)).EndInit();
			this.grbSwitch.ResumeLayout(false);
			this.grbSwitch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSwitchFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSwitchHyst)).EndInit();
			this.grbSetAnOutFull.ResumeLayout(false);
			this.grbSetAnOutFull.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num20mAinHz)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnAnalog4Test_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.ANOUT_SET4, "");
		}

		private void btnAnalog20Test_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.ANOUT_SET20, "");
		}		

		/// <summary>
		/// Sends the read request with an empty payload; this handler does not touch
		/// txtCurrentDAC4.
		/// </summary>
		private void btnGetCurrentDAC_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.ANOUT_GET_DAC, "");
		}

		/// <summary>
		/// Sends the DAC value as four ASCII digits, right-aligned with leading zeros.
		/// </summary>
		private void btnSetDAC_Click(object sender, System.EventArgs e)
		{
			// For example 42 goes out as "0042"; the control's maximum of 4095 keeps every value
			// within four digits.
			RS232.send_data(RS232.ANOUT_SET_DAC, this.numSetDAC.Value.ToString("0000"));
		}

		private void cmbDigitalModeWT_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the selection only switches panels and fetches values; the mode itself
			// reaches the device only through btnModeConfirm. An empty selection (-1) falls to
			// default and leaves visibility as it was.
			switch (this.cmbDigitalModeWT.SelectedIndex)
			{
				case 0:
					this.grbSwitch.Visible = false;
					this.grbCorrFrequency.Visible = false;
					return;
				case 1:
					this.grbSwitch.Visible = false;
					this.grbCorrFrequency.Visible = false;
					return;
				case 2:
					// Asks for the stored switch settings before showing the panel so the user can
					// edit them.
					RS232.send_data(RS232.GET_SWITCH_VALUES, "");
					this.grbSwitch.Visible = true;
					this.grbCorrFrequency.Visible = false;
					return;
				case 3:
					RS232.send_data(RS232.OUTPUT_FREQ_ON_20mA_GET, "");
					this.grbSwitch.Visible = false;
					this.grbCorrFrequency.Visible = true;
					return;
				default:
					return;
			}
		}

		/// <summary>
		/// Closes the form; FormClosed sends COM_MODE_RESET.
		/// </summary>
		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}

		private void frmSetup_Load(object sender, System.EventArgs e)
		{
		}

		private void num20mAinHz_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void btnModeConfirm_Click(object sender, System.EventArgs e)
		{
			byte val_;
			// With no mode selected (index -1) there is nothing to send.
			if (cmbDigitalModeWT.SelectedIndex < 0)
				return;
			val_ = System.Convert.ToByte(cmbDigitalModeWT.SelectedIndex);
			// Combo indices map to wire values as Off 0, Input Frequency 1, Switch 2, Corrected
			// Frequency 5; values 3 and 4 on OMODE_SET are used by btnSwitchMode for the switch
			// states.
			if(val_ == 3)
				val_ = 5;
			// The mode byte goes into transmit buffer slot DATA_BYTE0 before the command is sent.
			RS232.setTxBuffer(val_,RS232.DATA_BYTE0);
			RS232.send_data(RS232.OMODE_SET, "");
		}

		private void btnAnalogModeConfirm_Click(object sender, System.EventArgs e)
		{
			decimal val_;
			val_ = this.cmbAnalogModeWT.SelectedIndex;
			// With nothing selected SelectedIndex is -1, and there is nothing to send.
			if (val_ < 0)
				return;
			// The index goes out unchanged, with "4mA" as 0 and "Input Frequency" as 1.
			RS232.setTxBuffer(System.Convert.ToByte(val_), RS232.DATA_BYTE0);
			RS232.send_data(RS232.AN_MODE_SET, "");
		}

		private void btnSwitchMode_Click(object sender, System.EventArgs e)
		{
			decimal val_;
			// Switch resting state shares command OMODE_SET with the output mode, offset by SWITCH_NC:
			// "Closed" sends 3 and "Open" sends 4. An empty selection (-1) sends 2.
			val_ = this.cmbSwitchMode.SelectedIndex + RS232.SWITCH_NC;
			RS232.setTxBuffer(System.Convert.ToByte(val_), RS232.DATA_BYTE0);
			RS232.send_data(RS232.OMODE_SET, "");
		}

		/// <summary>
		/// The value confirm buttons send their number as text with a '.' decimal point.
		/// </summary>
		private void btnInputFreqOn20mA_Click(object sender, System.EventArgs e)
		{
			// In a culture whose decimal separator is a comma, 12.50 formats as "12,50" and is
			// sent as "12.50". Under an invariant-style culture the Replace changes nothing.
			RS232.send_data(RS232.INPUT_FREQ_ON_20mA_SET, this.num20mAinHz.Value.ToString().Replace(',', '.'));
		}

		private void btnOutputFreqOn20mA_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.OUTPUT_FREQ_ON_20mA_SET, this.numOutputFreqOn20mAWT.Value.ToString().Replace(',', '.'));
		}

		private void btnSwitchFreq_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.FSWITCH_SET, this.numSwitchFreq.Value.ToString().Replace(',', '.'));
		}

		private void btnSwitchHyst_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.FHYST_SET, this.numSwitchHyst.Value.ToString().Replace(',', '.'));
		}

        private void numSwitchFreq_ValueChanged(object sender, System.EventArgs e)
        {
            decimal number_, val_;
            // Hysteresis is a percentage of the switch frequency, allowed from 1 to 9.99 by its
            // control. For example, 5 Hz at 1% gives 5 * 1 / 100 = 0.05 Hz, and 1000 Hz at 9.99%
            // gives 99.9 Hz.
            number_ = this.numSwitchHyst.Value;
            val_ = this.numSwitchFreq.Value * number_ / 100;
            this.txtSwitchHystDim.Text = val_.ToString();
        }

        private void numSwitchHyst_ValueChanged(object sender, System.EventArgs e)
        {
            decimal number_, val_;
            // Same formula as numSwitchFreq_ValueChanged, so a change to either input refreshes
            // txtSwitchHystDim.
            number_ = this.numSwitchHyst.Value;
            val_ = this.numSwitchFreq.Value * number_ / 100;
            this.txtSwitchHystDim.Text = val_.ToString();
        }

		/// <summary>
		/// Runs however the form closes, through btnReturn or by other means, and sends COM_MODE_RESET
		/// once.
		/// </summary>
		private void frmSetup_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The empty payload means the command alone signals the end of setup.
			RS232.send_data(RS232.COM_MODE_RESET, "");
			return;
		}
	}
}
