/*
 * A modal calibration screen for a serial-connected device. Each button handler sends one RS232
 * command: the analog Test and Confirm buttons, the DAC set and read buttons, and the device name
 * and serial number buttons. The name and serial number are first written byte by byte into the
 * RS232 transmit buffer from slot DATA_BYTE0, and only then is the command sent. The constructor
 * passes two read-only text boxes to RS232 and creates the store dialog that btnStore_Click later
 * replaces. Closing the form by any route sends COM_MODE_RESET.
 */
namespace EasyControl
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	public partial class Calibrate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpAnalog;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblAnalog4;
		private System.Windows.Forms.NumericUpDown numAnalog4Current;
		private System.Windows.Forms.Button btnAnalog4Test;
		private System.Windows.Forms.Label lblAnalog4Current;
		private System.Windows.Forms.Button btnAnalog4Confirm;
		private System.Windows.Forms.Label lblAnalog20;
		private System.Windows.Forms.Button btnAnalog20Confirm;
		private System.Windows.Forms.NumericUpDown numAnalog20Current;
		private System.Windows.Forms.Button btnAnalog20Test;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnSetDAC;
		private System.Windows.Forms.NumericUpDown numSetDAC;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnGetCurrentDAC;
		private System.Windows.Forms.TextBox txtCurrentDAC;
		private System.Windows.Forms.GroupBox grpDevice;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label lblDeviceName;
		private System.Windows.Forms.Label lblSerialNumber;
		private System.Windows.Forms.TextBox txtSerialNumber;
		private System.Windows.Forms.Button btnDeviceName;
		private System.Windows.Forms.TextBox txtDeviceName;
		private System.Windows.Forms.Button btnSerialNumber;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		public frmCalibStore _frmCalibStore;
		private System.Windows.Forms.TextBox txtCalibrationDate;
		private System.Windows.Forms.Label lblCalibrationDate;
		private System.Windows.Forms.Button btnStore;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public Calibrate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			

			// These calls must follow InitializeComponent, because the text boxes don't exist
			// before it runs and null would be passed.
			RS232.initGetDAC_Calib(txtCurrentDAC);
			RS232.initCalibDate(txtCalibrationDate);
			// Creating an instance here means btnStore_Click always has an existing dialog to
			// dispose.
			_frmCalibStore = new frmCalibStore();

		}
		
		/// <summary>
		/// Public so other code can lock or unlock a whole group; disabling a GroupBox also
		/// disables every control inside it.
		/// </summary>
		public void enableGrpDevice()
		{
			grpDevice.Enabled = true;
		}
		public void disableGrpDevice()
		{
			grpDevice.Enabled = false;
		}
		public void enableGrpAnalog()
		{
			grpAnalog.Enabled = true;
		}
		public void disableGrpAnalog()
		{
			grpAnalog.Enabled = false;
		}
	
		private void DisposeComponents()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Child components are released only on an explicit dispose, and the finally block still
		/// runs base.Dispose if that step throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

		protected override CreateParams CreateParams 
		{
			get 
			{
				// Set CS_NOCLOSE flag to disable the close
				CreateParams cp = base.CreateParams;
				
				// The 0x200 class style removes the window's close box, so the technician normally
				// leaves through the Return button; closing sends its command.
				cp.ClassStyle = cp.ClassStyle | 0x200;
				
				return cp;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpAnalog = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnGetCurrentDAC = new System.Windows.Forms.Button();
			this.txtCurrentDAC = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnSetDAC = new System.Windows.Forms.Button();
			this.numSetDAC = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnAnalog20Test = new System.Windows.Forms.Button();
			this.numAnalog20Current = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.btnAnalog20Confirm = new System.Windows.Forms.Button();
			this.lblAnalog20 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnAnalog4Test = new System.Windows.Forms.Button();
			this.btnAnalog4Confirm = new System.Windows.Forms.Button();
			this.lblAnalog4 = new System.Windows.Forms.Label();
			this.lblAnalog4Current = new System.Windows.Forms.Label();
			this.numAnalog4Current = new System.Windows.Forms.NumericUpDown();
			this.grpDevice = new System.Windows.Forms.GroupBox();
			this.txtCalibrationDate = new System.Windows.Forms.TextBox();
			this.lblCalibrationDate = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnSerialNumber = new System.Windows.Forms.Button();
			this.txtSerialNumber = new System.Windows.Forms.TextBox();
			this.lblSerialNumber = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnDeviceName = new System.Windows.Forms.Button();
			this.txtDeviceName = new System.Windows.Forms.TextBox();
			this.lblDeviceName = new System.Windows.Forms.Label();
			this.btnReturn = new System.Windows.Forms.Button();
			this.btnStore = new System.Windows.Forms.Button();
			this.grpAnalog.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSetDAC)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalog20Current)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalog4Current)).BeginInit();
			this.grpDevice.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpAnalog
			// 
			this.grpAnalog.Controls.Add(this.groupBox4);
			this.grpAnalog.Controls.Add(this.groupBox3);
			this.grpAnalog.Controls.Add(this.groupBox2);
			this.grpAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpAnalog.Location = new System.Drawing.Point(323, 12);
			this.grpAnalog.Name = "grpAnalog";
			this.grpAnalog.Size = new System.Drawing.Size(323, 344);
			this.grpAnalog.TabIndex = 0;
			this.grpAnalog.TabStop = false;
			this.grpAnalog.Text = "Calibrate Analog Output";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.btnGetCurrentDAC);
			this.groupBox4.Controls.Add(this.txtCurrentDAC);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.btnSetDAC);
			this.groupBox4.Controls.Add(this.numSetDAC);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Location = new System.Drawing.Point(6, 234);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(310, 100);
			this.groupBox4.TabIndex = 54;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Test output";
			this.groupBox4.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "Read DAC ";
			// 
			// btnGetCurrentDAC
			// 
			this.btnGetCurrentDAC.Location = new System.Drawing.Point(237, 54);
			this.btnGetCurrentDAC.Name = "btnGetCurrentDAC";
			this.btnGetCurrentDAC.Size = new System.Drawing.Size(58, 23);
			this.btnGetCurrentDAC.TabIndex = 54;
			this.btnGetCurrentDAC.Text = "get";
			this.btnGetCurrentDAC.UseVisualStyleBackColor = true;
			this.btnGetCurrentDAC.Click += new System.EventHandler(this.btnGetCurrentDAC_Click);
			// 
			// txtCurrentDAC
			// 
			this.txtCurrentDAC.Location = new System.Drawing.Point(106, 55);
			this.txtCurrentDAC.Name = "txtCurrentDAC";
			this.txtCurrentDAC.ReadOnly = true;
			this.txtCurrentDAC.Size = new System.Drawing.Size(73, 20);
			this.txtCurrentDAC.TabIndex = 52;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(168, 26);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(52, 13);
			this.label11.TabIndex = 51;
			this.label11.Text = "0 to 4095";
			// 
			// btnSetDAC
			// 
			this.btnSetDAC.Location = new System.Drawing.Point(237, 21);
			this.btnSetDAC.Name = "btnSetDAC";
			this.btnSetDAC.Size = new System.Drawing.Size(58, 23);
			this.btnSetDAC.TabIndex = 50;
			this.btnSetDAC.Text = "set";
			this.btnSetDAC.UseVisualStyleBackColor = true;
			this.btnSetDAC.Click += new System.EventHandler(this.btnSetDAC_Click);
			// 
			// numSetDAC
			// 
			this.numSetDAC.Location = new System.Drawing.Point(89, 23);
			this.numSetDAC.Maximum = new System.Decimal(new int[] {
																	  4095,
																	  0,
																	  0,
																	  0});
			this.numSetDAC.Name = "numSetDAC";
			this.numSetDAC.Size = new System.Drawing.Size(73, 20);
			this.numSetDAC.TabIndex = 49;
			this.numSetDAC.Value = new System.Decimal(new int[] {
																	3800,
																	0,
																	0,
																	0});
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 25);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 13);
			this.label7.TabIndex = 48;
			this.label7.Text = "Set DAC";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnAnalog20Test);
			this.groupBox3.Controls.Add(this.numAnalog20Current);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.btnAnalog20Confirm);
			this.groupBox3.Controls.Add(this.lblAnalog20);
			this.groupBox3.Location = new System.Drawing.Point(7, 122);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(310, 106);
			this.groupBox3.TabIndex = 53;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Calibrate 20mA";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// btnAnalog20Test
			// 
			this.btnAnalog20Test.Location = new System.Drawing.Point(208, 33);
			this.btnAnalog20Test.Name = "btnAnalog20Test";
			this.btnAnalog20Test.Size = new System.Drawing.Size(87, 23);
			this.btnAnalog20Test.TabIndex = 49;
			this.btnAnalog20Test.Text = "Test";
			this.btnAnalog20Test.UseVisualStyleBackColor = true;
			this.btnAnalog20Test.Click += new System.EventHandler(this.btnAnalog20Test_Click);
			// 
			// numAnalog20Current
			// 
			this.numAnalog20Current.DecimalPlaces = 2;
			this.numAnalog20Current.Increment = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 131072});
			this.numAnalog20Current.Location = new System.Drawing.Point(105, 66);
			this.numAnalog20Current.Maximum = new System.Decimal(new int[] {
																			   21,
																			   0,
																			   0,
																			   0});
			this.numAnalog20Current.Minimum = new System.Decimal(new int[] {
																			   18,
																			   0,
																			   0,
																			   0});
			this.numAnalog20Current.Name = "numAnalog20Current";
			this.numAnalog20Current.ReadOnly = true;
			this.numAnalog20Current.Size = new System.Drawing.Size(84, 20);
			this.numAnalog20Current.TabIndex = 48;
			this.numAnalog20Current.Value = new System.Decimal(new int[] {
																			 20,
																			 0,
																			 0,
																			 0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 68);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 13);
			this.label5.TabIndex = 51;
			this.label5.Text = "Showed Value";
			// 
			// btnAnalog20Confirm
			// 
			this.btnAnalog20Confirm.Location = new System.Drawing.Point(208, 66);
			this.btnAnalog20Confirm.Name = "btnAnalog20Confirm";
			this.btnAnalog20Confirm.Size = new System.Drawing.Size(87, 23);
			this.btnAnalog20Confirm.TabIndex = 50;
			this.btnAnalog20Confirm.Text = "confirm";
			this.btnAnalog20Confirm.UseVisualStyleBackColor = true;
			this.btnAnalog20Confirm.Click += new System.EventHandler(this.btnAnalog20Confirm_Click);
			// 
			// lblAnalog20
			// 
			this.lblAnalog20.AutoSize = true;
			this.lblAnalog20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnalog20.Location = new System.Drawing.Point(7, 33);
			this.lblAnalog20.Name = "lblAnalog20";
			this.lblAnalog20.Size = new System.Drawing.Size(147, 16);
			this.lblAnalog20.TabIndex = 47;
			this.lblAnalog20.Text = "Analog Output 20mA";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnAnalog4Test);
			this.groupBox2.Controls.Add(this.btnAnalog4Confirm);
			this.groupBox2.Controls.Add(this.lblAnalog4);
			this.groupBox2.Controls.Add(this.lblAnalog4Current);
			this.groupBox2.Controls.Add(this.numAnalog4Current);
			this.groupBox2.Location = new System.Drawing.Point(7, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(310, 97);
			this.groupBox2.TabIndex = 52;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Calibrate 4mA";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// btnAnalog4Test
			// 
			this.btnAnalog4Test.Location = new System.Drawing.Point(208, 19);
			this.btnAnalog4Test.Name = "btnAnalog4Test";
			this.btnAnalog4Test.Size = new System.Drawing.Size(87, 23);
			this.btnAnalog4Test.TabIndex = 44;
			this.btnAnalog4Test.Text = "Test";
			this.btnAnalog4Test.UseVisualStyleBackColor = true;
			this.btnAnalog4Test.Click += new System.EventHandler(this.btnAnalog4Test_Click);
			// 
			// btnAnalog4Confirm
			// 
			this.btnAnalog4Confirm.Location = new System.Drawing.Point(208, 52);
			this.btnAnalog4Confirm.Name = "btnAnalog4Confirm";
			this.btnAnalog4Confirm.Size = new System.Drawing.Size(87, 23);
			this.btnAnalog4Confirm.TabIndex = 46;
			this.btnAnalog4Confirm.Text = "confirm";
			this.btnAnalog4Confirm.UseVisualStyleBackColor = true;
			this.btnAnalog4Confirm.Click += new System.EventHandler(this.btnAnalog4Confirm_Click);
			// 
			// lblAnalog4
			// 
			this.lblAnalog4.AutoSize = true;
			this.lblAnalog4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnalog4.Location = new System.Drawing.Point(7, 22);
			this.lblAnalog4.Name = "lblAnalog4";
			this.lblAnalog4.Size = new System.Drawing.Size(139, 16);
			this.lblAnalog4.TabIndex = 42;
			this.lblAnalog4.Text = "Analog Output 4mA";
			// 
			// lblAnalog4Current
			// 
			this.lblAnalog4Current.AutoSize = true;
			this.lblAnalog4Current.Location = new System.Drawing.Point(7, 58);
			this.lblAnalog4Current.Name = "lblAnalog4Current";
			this.lblAnalog4Current.Size = new System.Drawing.Size(76, 13);
			this.lblAnalog4Current.TabIndex = 45;
			this.lblAnalog4Current.Text = "Showed Value";
			// 
			// numAnalog4Current
			// 
			this.numAnalog4Current.DecimalPlaces = 2;
			this.numAnalog4Current.Increment = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				131072});
			this.numAnalog4Current.Location = new System.Drawing.Point(105, 55);
			this.numAnalog4Current.Maximum = new System.Decimal(new int[] {
																			  5,
																			  0,
																			  0,
																			  0});
			this.numAnalog4Current.Minimum = new System.Decimal(new int[] {
																			  3,
																			  0,
																			  0,
																			  0});
			this.numAnalog4Current.Name = "numAnalog4Current";
			this.numAnalog4Current.ReadOnly = true;
			this.numAnalog4Current.Size = new System.Drawing.Size(84, 20);
			this.numAnalog4Current.TabIndex = 43;
			this.numAnalog4Current.Value = new System.Decimal(new int[] {
																			4,
																			0,
																			0,
																			0});
			// 
			// grpDevice
			// 
			this.grpDevice.Controls.Add(this.txtCalibrationDate);
			this.grpDevice.Controls.Add(this.lblCalibrationDate);
			this.grpDevice.Controls.Add(this.groupBox7);
			this.grpDevice.Controls.Add(this.groupBox6);
			this.grpDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDevice.Location = new System.Drawing.Point(12, 12);
			this.grpDevice.Name = "grpDevice";
			this.grpDevice.Size = new System.Drawing.Size(303, 344);
			this.grpDevice.TabIndex = 1;
			this.grpDevice.TabStop = false;
			this.grpDevice.Text = "Device settings";
			// 
			// txtCalibrationDate
			// 
			this.txtCalibrationDate.Location = new System.Drawing.Point(6, 256);
			this.txtCalibrationDate.Name = "txtCalibrationDate";
			this.txtCalibrationDate.ReadOnly = true;
			this.txtCalibrationDate.Size = new System.Drawing.Size(79, 20);
			this.txtCalibrationDate.TabIndex = 4;
			// 
			// lblCalibrationDate
			// 
			this.lblCalibrationDate.AutoSize = true;
			this.lblCalibrationDate.Location = new System.Drawing.Point(3, 240);
			this.lblCalibrationDate.Name = "lblCalibrationDate";
			this.lblCalibrationDate.Size = new System.Drawing.Size(82, 13);
			this.lblCalibrationDate.TabIndex = 3;
			this.lblCalibrationDate.Text = "Calibration Date";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.btnSerialNumber);
			this.groupBox7.Controls.Add(this.txtSerialNumber);
			this.groupBox7.Controls.Add(this.lblSerialNumber);
			this.groupBox7.Location = new System.Drawing.Point(6, 122);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(291, 106);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Serial number";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "[max. 8 digits]";
			// 
			// btnSerialNumber
			// 
			this.btnSerialNumber.Location = new System.Drawing.Point(147, 63);
			this.btnSerialNumber.Name = "btnSerialNumber";
			this.btnSerialNumber.Size = new System.Drawing.Size(75, 23);
			this.btnSerialNumber.TabIndex = 2;
			this.btnSerialNumber.Text = "confirm";
			this.btnSerialNumber.UseVisualStyleBackColor = true;
			this.btnSerialNumber.Click += new System.EventHandler(this.btnSerialNumber_Click);
			// 
			// txtSerialNumber
			// 
			this.txtSerialNumber.Location = new System.Drawing.Point(147, 29);
			this.txtSerialNumber.MaxLength = 8;
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.txtSerialNumber.Size = new System.Drawing.Size(75, 20);
			this.txtSerialNumber.TabIndex = 1;
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.AutoSize = true;
			this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerialNumber.Location = new System.Drawing.Point(6, 33);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(107, 13);
			this.lblSerialNumber.TabIndex = 0;
			this.lblSerialNumber.Text = "Set Serial number";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.btnDeviceName);
			this.groupBox6.Controls.Add(this.txtDeviceName);
			this.groupBox6.Controls.Add(this.lblDeviceName);
			this.groupBox6.Location = new System.Drawing.Point(6, 19);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(291, 97);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Device name";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "[max. 8 char.]";
			// 
			// btnDeviceName
			// 
			this.btnDeviceName.Location = new System.Drawing.Point(147, 52);
			this.btnDeviceName.Name = "btnDeviceName";
			this.btnDeviceName.Size = new System.Drawing.Size(75, 23);
			this.btnDeviceName.TabIndex = 2;
			this.btnDeviceName.Text = "confirm";
			this.btnDeviceName.UseVisualStyleBackColor = true;
			this.btnDeviceName.Click += new System.EventHandler(this.btnDeviceName_Click);
			// 
			// txtDeviceName
			// 
			this.txtDeviceName.Location = new System.Drawing.Point(147, 22);
			this.txtDeviceName.MaxLength = 8;
			this.txtDeviceName.Name = "txtDeviceName";
			this.txtDeviceName.Size = new System.Drawing.Size(75, 20);
			this.txtDeviceName.TabIndex = 1;
			// 
			// lblDeviceName
			// 
			this.lblDeviceName.AutoSize = true;
			this.lblDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeviceName.Location = new System.Drawing.Point(6, 25);
			this.lblDeviceName.Name = "lblDeviceName";
			this.lblDeviceName.Size = new System.Drawing.Size(108, 13);
			this.lblDeviceName.TabIndex = 0;
			this.lblDeviceName.Text = "Set Device name ";
			// 
			// btnReturn
			// 
			this.btnReturn.Location = new System.Drawing.Point(200, 362);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(136, 23);
			this.btnReturn.TabIndex = 2;
			this.btnReturn.Text = "Return to main menu";
			this.btnReturn.UseVisualStyleBackColor = true;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// btnStore
			// 
			this.btnStore.Location = new System.Drawing.Point(344, 362);
			this.btnStore.Name = "btnStore";
			this.btnStore.Size = new System.Drawing.Size(75, 23);
			this.btnStore.TabIndex = 3;
			this.btnStore.Text = "Store";
			this.btnStore.UseVisualStyleBackColor = true;
			this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
			// 
			// Calibrate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(660, 395);
			this.Controls.Add(this.btnStore);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.grpDevice);
			this.Controls.Add(this.grpAnalog);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Calibrate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calibrate";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Calibrate_FormClosed);
			this.Load += new System.EventHandler(this.Calibrate_Load);
			this.grpAnalog.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSetDAC)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalog20Current)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalog4Current)).EndInit();
			this.grpDevice.ResumeLayout(false);
			this.grpDevice.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// These empty handlers are wired in InitializeComponent, so deleting one also means
		/// removing its subscription there.
		/// </summary>
		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void Calibrate_Load(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}
		
		private void btnAnalog4Test_Click(object sender, System.EventArgs e)
		{
			// Test takes no payload; the reading seen on the device is then entered in the spinner
			// and sent by Confirm.
			RS232.send_data(RS232.ANOUT_SET4, "");
		}

		private void btnAnalog4Confirm_Click(object sender, System.EventArgs e)
		{
			// Decimal.ToString follows the current culture, so a comma separator is swapped for a
			// dot, for example "4,12" becomes "4.12". The spinner limits the value to 3 to 5 with
			// two decimals.
			RS232.send_data(RS232.ANOUT_EDIT4, numAnalog4Current.Value.ToString().Replace(',', '.'));
		}

		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			// Calibrate_FormClosed sends COM_MODE_RESET.
			this.Close();
		}

		private void btnAnalog20Test_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.ANOUT_SET20, "");	
		}

		private void btnAnalog20Confirm_Click(object sender, System.EventArgs e)
		{
			// Same conversion as the 4mA confirm, with the spinner limited to 18 to 21.
			RS232.send_data(RS232.ANOUT_EDIT20, numAnalog20Current.Value.ToString().Replace(',', '.'));
		}

		/// <summary>
		/// These DAC controls sit in groupBox4, which InitializeComponent hides, so they can only
		/// be clicked after other code makes it visible.
		/// </summary>
		private void btnSetDAC_Click(object sender, System.EventArgs e)
		{
			string buffer, tempString;
			buffer = "0000";
			// This pads the value with zeros to four digits. For 38, tempString is "38",
			// Remove(2,2) leaves "00", and Insert(2,"38") gives "0038". The spinner maximum of
			// 4095 keeps the length at no more than four.
			tempString = numSetDAC.Value.ToString();
			//Fill the buffer from right to left with ascii chars
			buffer = buffer.Remove((4 - tempString.Length), tempString.Length);
			buffer = buffer.Insert((4 - tempString.Length), tempString);

			RS232.send_data(RS232.ANOUT_SET_DAC, buffer);
		}

		private void btnGetCurrentDAC_Click(object sender, System.EventArgs e)
		{
			RS232.send_data(RS232.ANOUT_GET_DAC, "");
		}

		private void btnDeviceName_Click(object sender, System.EventArgs e)
		{
			/*send visible chars only, from index 7 to 14
			 * fill unused chars with spaces (0x20)
			 */
			uint u8i;
			string value;
		
			u8i = 0x00;
			value = txtDeviceName.Text;

			if (u8i < value.Length) 
			{
				for(; u8i < value.Length; u8i++)
				{
					// Character i goes to slot DATA_BYTE0 + i. With MaxLength 8, slots 7 to 14 are
					// used. The byte cast keeps only the low byte of each char.
					RS232.setTxBuffer( (byte) Convert.ToChar(value.Substring((int)u8i,1)) , (int) (u8i+RS232.DATA_BYTE0) );
				}
			}
			
			//fill empty chars with space
			for(; u8i < 8; u8i++)
			{	
					// Padding starts where the text ended, so for the name "PUMP1" slots
					// DATA_BYTE0+5 to +7 get spaces, and empty text gives eight spaces.
					RS232.setTxBuffer(0x20, (int) (u8i+RS232.DATA_BYTE0) );
			}			
			
			// The payload argument is empty; the name was written through setTxBuffer above.
			RS232.send_data(RS232.DEVICE_SET, "");
		}

		private void btnSerialNumber_Click(object sender, System.EventArgs e)
		{
			/*send visible chars only, from index 7 to 14
			 */
			uint u8i;
			string value;
		
			u8i = 0x00;
			value = txtSerialNumber.Text;

			// Unlike the name, the serial number is not padded, so a 5-digit entry writes only
			// five slots and any later slots keep their earlier contents.
			if (u8i < value.Length) 
			{
				for(; u8i < value.Length; u8i++)
				{
					RS232.setTxBuffer( (byte) Convert.ToChar(value.Substring((int)u8i,1)) , (int) (u8i+RS232.DATA_BYTE0) );
				}
			}

			RS232.send_data(RS232.SERIAL_SET, "");
		}

		private void Calibrate_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// This runs for every close, including the one started by btnReturn_Click, and sends the
			// command once.
			RS232.send_data(RS232.COM_MODE_RESET, "");
		}

		private void btnStore_Click(object sender, System.EventArgs e)
		{
			// Each Store press builds a fresh dialog, replacing the instance made in the
			// constructor or by the last press, which is disposed first.
			_frmCalibStore.Dispose();
			_frmCalibStore = new frmCalibStore();
			_frmCalibStore.resetProgressBarValue();
			_frmCalibStore.ShowDialog(this);
			// ShowDialog is modal, so this line runs only after the store dialog has closed.
			_frmCalibStore.setBtnCancelText("Cancel");
		}
		
	}
}
