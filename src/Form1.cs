/*
 * A main window that opens a serial port at 4800 baud, passes the bytes it receives to the static
 * RS232 class, and opens dialogs for setup, measurement, linearisation, calibration, value display
 * and configuration data. Ports are listed with SerialPort.GetPortNames, chosen in lstDevices or
 * through frmSerial, and then opened by connectToComPort or the Com menu. Opening the port also
 * sends RS232.COM_MODE_SET and stores RS232.IDENT in RS232.cmd. Most buttons follow one pattern:
 * send a mode-set message, store the next command in the shared static RS232.cmd, then show a
 * modal dialog. Several choices branch on RS232.wt_sw_version or RS232.DeviceType, which this file
 * reads but never sets. Received bytes travel from the port's DataReceived event through
 * BeginInvoke to AddReceive on the UI thread.
 */
namespace EasyControl
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The constructor creates each dialog once, and every later opening reuses it; only
        /// _frmLinear is replaced, in btnLinear_Click.
        /// </summary>
        public frmAbout _frmAbout;
        public Calibrate _frmCalibrate;
        public frmConfigData _frmConfigData;
        public frmDisplay _frmDispVal;
        public frmKFactor _frmKFactor;
        public frmLinear _frmLinear;
        public frmLinear1_23 _frmLinear1_23;
        public frmMeasure _frmMeasure;
        public frmPassword _frmPassword;
        public frmRS232 _frmRS232;
        public frmSerial _frmSerial;
        public frmSetup _frmSetup;
        public RS232 _rs232;
        public unsafe void* handle;
        public string InBuffer;
        /// <summary>
        /// Holds the most recent byte read by AddReceive, as an unsigned value before the sbyte
        /// cast.
        /// </summary>
        public byte byteIn;
        private Button btnCalibrate;
        private Button btnConnect;
        private Button btnDisconnect;
        private Button btnDisplayValues;
        private Button btnExit;
        private Button btnLinear;
        private Button btnMeasure;
        private Button btnSearchDevices;
        private Button btnSetup;
        private Button btnSingle;
        private Button button1;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label lblAnalogMode;
        private Label lblDevice;
        private Label lblDevicename;
        private Label lblFrequencyMode;
        private Label lblSerialNumber;
        private Label lblSingle;
        private Label lblSingleDim;
        private Label lblSWVersion;
        private Label lblVersion;
        private ListBox lstDevices;
        private ToolStripMenuItem menuSaveData;
        private ToolStripMenuItem menuService;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuCom;
        private ToolStripMenuItem mnuComConnect;
        private ToolStripMenuItem mnuComDisconnect;
        private ToolStripMenuItem mnuCommSerialPortSelect;
        private ToolStripMenuItem mnuComSerialPort;
        private PictureBox pictureBox1;
        private SerialPort serialPort1;
        private TextBox txtComStatus;
        private TextBox txtSingle;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem searchDevices;
        private ToolStripMenuItem rS232ToolStripMenuItem;
        private ToolStripMenuItem disconnectToolStripMenuItem;
        public Form1()
        {
            // InitializeComponent has to run first because it creates serialPort1 and the labels
            // and text boxes passed to the RS232 init calls; these fields are null until then.
            this.InitializeComponent();
            RS232.initSerialPort(this.serialPort1);
            RS232.initTxBuffer();
            RS232.initDevice(this.lblDevicename);
            RS232.initVersion(this.lblVersion);
            RS232.initSerial(this.lblSerialNumber);
            RS232.initFreqSingle(this.txtSingle);
            RS232.initTxtComStatus(this.txtComStatus);

            this.InBuffer = "";
            // Dialogs shown with ShowDialog are hidden, not disposed, when closed, so state set on
            // these instances persists across openings.
            this._frmSerial = new frmSerial();
            this._frmSetup = new frmSetup();
            this._frmMeasure = new frmMeasure();
            this._frmPassword = new frmPassword();
            this._frmLinear = new frmLinear();
            this._frmLinear1_23 = new frmLinear1_23();
            this._frmAbout = new frmAbout();
            this._rs232 = new RS232();
            this._frmKFactor = new frmKFactor();
            this._frmCalibrate = new Calibrate();
            this._frmRS232 = new frmRS232();
            this._frmDispVal = new frmDisplay();
            this._frmConfigData = new frmConfigData();
        }

        /// <summary>
        /// Lets code holding a reference to this form enable or disable the Connect menu item.
        /// </summary>
        public void setMnuComConnect(bool enabled)
        {
            this.mnuComConnect.Enabled = enabled;
        }

        /// <summary>
        /// SerialPort throws if PortName is changed while the port is open, so this must be called
        /// with the port closed; btnConnect_Click reports that exception.
        /// </summary>
        public void setComPort(string comPort)
        {
            this.serialPort1.PortName = comPort;
        }

        /// <summary>
        /// Opens serialPort1 and, on success, disables the port selection and Connect menu items
        /// and enables Disconnect, so the menu matches an open port. It then sends
        /// RS232.COM_MODE_SET with an empty second argument and stores RS232.IDENT in RS232.cmd. If
        /// Open throws, none of the later steps run and the error goes to a message box.
        /// </summary>
        public void connectToComPort()
        {
            try
            {
                this.serialPort1.Open();
                if (this.serialPort1.IsOpen)
                {
                    this.txtComStatus.AppendText("Ok\n");
                }
                // Replaces the appended text, so after success the box reads just Ok.
                this.txtComStatus.Text = "Ok";
                this.mnuComSerialPort.Enabled = false;
                this.mnuComConnect.Enabled = false;
                this.mnuComDisconnect.Enabled = true;
                RS232.send_data(RS232.COM_MODE_SET, "");
                RS232.cmd = RS232.IDENT;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        /// <summary>
        /// Adds bit 0x200 to the window class style on top of the base parameters; Windows reads
        /// CreateParams when the handle is created, so the change applies from the first show.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        /// <summary>
        /// Builds the controls from the form's resources. serialPort1 is created inside the
        /// components container, so DisposeComponents also disposes the port. The port runs at 4800
        /// baud and raises DataReceived into serialPort1_DataReceived. button1 and menuService get
        /// no Click handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuService = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rS232ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComSerialPort = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommSerialPortSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtComStatus = new System.Windows.Forms.TextBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblSWVersion = new System.Windows.Forms.Label();
            this.lblAnalogMode = new System.Windows.Forms.Label();
            this.lblFrequencyMode = new System.Windows.Forms.Label();
            this.lblDevicename = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnMeasure = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCalibrate = new System.Windows.Forms.Button();
            this.btnSingle = new System.Windows.Forms.Button();
            this.lblSingle = new System.Windows.Forms.Label();
            this.txtSingle = new System.Windows.Forms.TextBox();
            this.lblSingleDim = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.btnLinear = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.lstDevices = new System.Windows.Forms.ListBox();
            this.btnDisplayValues = new System.Windows.Forms.Button();
            this.btnSearchDevices = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.mnuCom});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // deviceToolStripMenuItem
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchDevices,
            this.disconnectToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            resources.ApplyResources(this.deviceToolStripMenuItem, "deviceToolStripMenuItem");
            // searchDevices
            this.searchDevices.Name = "searchDevices";
            resources.ApplyResources(this.searchDevices, "searchDevices");
            this.searchDevices.Click += new System.EventHandler(this.searchDevices_Click);
            // disconnectToolStripMenuItem
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            resources.ApplyResources(this.disconnectToolStripMenuItem, "disconnectToolStripMenuItem");
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // dataToolStripMenuItem
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveData,
            this.menuService});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            resources.ApplyResources(this.dataToolStripMenuItem, "dataToolStripMenuItem");
            // menuSaveData
            this.menuSaveData.Name = "menuSaveData";
            resources.ApplyResources(this.menuSaveData, "menuSaveData");
            this.menuSaveData.Click += new System.EventHandler(this.menuSaveData_Click);
            // menuService
            this.menuService.Name = "menuService";
            resources.ApplyResources(this.menuService, "menuService");
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.rS232ToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // aboutToolStripMenuItem
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // rS232ToolStripMenuItem
            this.rS232ToolStripMenuItem.Name = "rS232ToolStripMenuItem";
            resources.ApplyResources(this.rS232ToolStripMenuItem, "rS232ToolStripMenuItem");
            this.rS232ToolStripMenuItem.Click += new System.EventHandler(this.rS232ToolStripMenuItem_Click);
            // helpToolStripMenuItem1
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // mnuCom
            this.mnuCom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComSerialPort,
            this.mnuComConnect,
            this.mnuComDisconnect});
            this.mnuCom.Name = "mnuCom";
            resources.ApplyResources(this.mnuCom, "mnuCom");
            this.mnuCom.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // mnuComSerialPort
            this.mnuComSerialPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCommSerialPortSelect});
            this.mnuComSerialPort.Name = "mnuComSerialPort";
            resources.ApplyResources(this.mnuComSerialPort, "mnuComSerialPort");
            // mnuCommSerialPortSelect
            this.mnuCommSerialPortSelect.Name = "mnuCommSerialPortSelect";
            resources.ApplyResources(this.mnuCommSerialPortSelect, "mnuCommSerialPortSelect");
            this.mnuCommSerialPortSelect.Click += new System.EventHandler(this.mnuCommSerialPortSelect_Click);
            // mnuComConnect
            resources.ApplyResources(this.mnuComConnect, "mnuComConnect");
            this.mnuComConnect.Name = "mnuComConnect";
            this.mnuComConnect.Click += new System.EventHandler(this.mnuComConnect_Click);
            // mnuComDisconnect
            resources.ApplyResources(this.mnuComDisconnect, "mnuComDisconnect");
            this.mnuComDisconnect.Name = "mnuComDisconnect";
            this.mnuComDisconnect.Click += new System.EventHandler(this.mnuComDisconnect_Click_1);
            // serialPort1
            this.serialPort1.BaudRate = 4800;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // txtComStatus
            resources.ApplyResources(this.txtComStatus, "txtComStatus");
            this.txtComStatus.Name = "txtComStatus";
            // btnSetup
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // label5
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // label6
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // label7
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // lblDevice
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // lblSWVersion
            resources.ApplyResources(this.lblSWVersion, "lblSWVersion");
            this.lblSWVersion.Name = "lblSWVersion";
            // lblAnalogMode
            resources.ApplyResources(this.lblAnalogMode, "lblAnalogMode");
            this.lblAnalogMode.Name = "lblAnalogMode";
            // lblFrequencyMode
            resources.ApplyResources(this.lblFrequencyMode, "lblFrequencyMode");
            this.lblFrequencyMode.Name = "lblFrequencyMode";
            // lblDevicename
            resources.ApplyResources(this.lblDevicename, "lblDevicename");
            this.lblDevicename.Name = "lblDevicename";
            // lblVersion
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // btnMeasure
            resources.ApplyResources(this.btnMeasure, "btnMeasure");
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.UseVisualStyleBackColor = true;
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // btnExit
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // btnCalibrate
            resources.ApplyResources(this.btnCalibrate, "btnCalibrate");
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.UseVisualStyleBackColor = true;
            this.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
            // btnSingle
            resources.ApplyResources(this.btnSingle, "btnSingle");
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.UseVisualStyleBackColor = true;
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // lblSingle
            resources.ApplyResources(this.lblSingle, "lblSingle");
            this.lblSingle.Name = "lblSingle";
            // txtSingle
            resources.ApplyResources(this.txtSingle, "txtSingle");
            this.txtSingle.Name = "txtSingle";
            this.txtSingle.ReadOnly = true;
            // lblSingleDim
            resources.ApplyResources(this.lblSingleDim, "lblSingleDim");
            this.lblSingleDim.Name = "lblSingleDim";
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // lblSerialNumber
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // btnLinear
            resources.ApplyResources(this.btnLinear, "btnLinear");
            this.btnLinear.Name = "btnLinear";
            this.btnLinear.Click += new System.EventHandler(this.btnLinear_Click);
            // btnConnect
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // lstDevices
            this.lstDevices.FormattingEnabled = true;
            resources.ApplyResources(this.lstDevices, "lstDevices");
            this.lstDevices.Name = "lstDevices";
            // btnDisplayValues
            resources.ApplyResources(this.btnDisplayValues, "btnDisplayValues");
            this.btnDisplayValues.Name = "btnDisplayValues";
            this.btnDisplayValues.UseVisualStyleBackColor = true;
            this.btnDisplayValues.Click += new System.EventHandler(this.btnDisplayValues_Click);
            // btnSearchDevices
            resources.ApplyResources(this.btnSearchDevices, "btnSearchDevices");
            this.btnSearchDevices.Name = "btnSearchDevices";
            this.btnSearchDevices.UseVisualStyleBackColor = true;
            this.btnSearchDevices.Click += new System.EventHandler(this.btnSearchDevices_Click);
            // pictureBox1
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // button1
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // btnDisconnect
            resources.ApplyResources(this.btnDisconnect, "btnDisconnect");
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // Form1
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSearchDevices);
            this.Controls.Add(this.btnDisplayValues);
            this.Controls.Add(this.lstDevices);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnLinear);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSingleDim);
            this.Controls.Add(this.txtSingle);
            this.Controls.Add(this.lblSingle);
            this.Controls.Add(this.btnSingle);
            this.Controls.Add(this.btnCalibrate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnMeasure);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDevicename);
            this.Controls.Add(this.lblFrequencyMode);
            this.Controls.Add(this.lblAnalogMode);
            this.Controls.Add(this.lblSWVersion);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtComStatus);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The port list is refreshed from SerialPort.GetPortNames before every showing, so ports
        /// that appeared since the last opening are listed. The dialog is modal, with this form as
        /// owner.
        /// </summary>
        private void mnuCommSerialPortSelect_Click(object sender, EventArgs e)
        {
            this._frmSerial.getCmbSerial().DataSource = SerialPort.GetPortNames();
            this._frmSerial.getCmbSerial().Focus();
            this._frmSerial.ShowDialog(this);
        }

        /// <summary>
        /// Opens serialPort1 with whatever PortName it currently holds; the remaining steps match
        /// connectToComPort.
        /// </summary>
        private void mnuComConnect_Click(object sender, EventArgs e)
        {
            try
            {
                this.serialPort1.Open();
                if (this.serialPort1.IsOpen)
                {
                    this.txtComStatus.AppendText("Ok\n");
                }
                this.txtComStatus.Text = "Ok";
                this.mnuComSerialPort.Enabled = false;
                this.mnuComConnect.Enabled = false;
                this.mnuComDisconnect.Enabled = true;
                RS232.send_data(RS232.COM_MODE_SET, "");
                RS232.cmd = RS232.IDENT;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Closes the port, clears the status box, the single value and the device name, version
        /// and serial number labels, and re-enables port selection and Connect. If Close throws,
        /// the clearing is skipped and the error is shown.
        /// </summary>
        private void mnuComDisconnect_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.serialPort1.Close();
                this.txtComStatus.Text = "";
                this.txtSingle.Text = "";
                this.mnuComSerialPort.Enabled = true;
                this.mnuComConnect.Enabled = true;
                this.mnuComDisconnect.Enabled = false;
                this.lblDevicename.Text = "";
                this.lblVersion.Text = "";
                this.lblSerialNumber.Text = "";
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so the reading is handed to
        /// AddReceive on the UI thread with BeginInvoke, which returns at once. Exceptions from
        /// BeginInvoke, such as when the form's handle no longer exists, are dropped.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                base.BeginInvoke(new EventHandler(this.AddReceive), new object[] { this, e });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Drains the input buffer one byte at a time, handing each byte to RS232.receive_data in
        /// arrival order. The sbyte cast maps values above 127 to negatives: the byte 0xC8 (200) is
        /// passed as -56. Any exception, such as a read after the port has closed, ends the loop
        /// without a message.
        /// </summary>
        private void AddReceive(object s, EventArgs e)
        {
            try
            {
                while (this.serialPort1.BytesToRead > 0)
                {
                    byte num = (byte)this.serialPort1.ReadByte();
                    this.byteIn = num;
                    RS232.receive_data((sbyte)num);
                }
                // A byte that lands after the loop ends stays queued for the next call.
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the dialog by RS232.wt_sw_version. Version 0x12 gets frmSetup with
        /// RS232.GET_VALUES stored in RS232.cmd; any other value gets frmKFactor with
        /// RS232.KFACTOR_FLOWDIM_GET. The mode-set message goes out before the dialog opens because
        /// ShowDialog blocks until the dialog closes.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                if (RS232.wt_sw_version == 0x12)
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.GET_VALUES;
                    this._frmSetup.ShowDialog(this);
                }
                else
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.KFACTOR_FLOWDIM_GET;
                    this._frmKFactor.ShowDialog(this);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Sends RS232.IDENT directly and leaves RS232.cmd unchanged.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            RS232.send_data(RS232.IDENT, "");
        }

        /// <summary>
        /// Sends RS232.GET_FREQ_SINGLE directly and leaves RS232.cmd unchanged.
        /// </summary>
        private void btnFrequency_Click(object sender, EventArgs e)
        {
            RS232.send_data(RS232.GET_FREQ_SINGLE, "");
        }

        /// <summary>
        /// graphTimer is started before ShowDialog because ShowDialog blocks; started afterwards,
        /// it would run only once the dialog had closed. This path uses send_COM_MODE_SET_1 rather
        /// than send_COM_MODE_SET.
        /// </summary>
        private void btnMeasure_Click(object sender, EventArgs e)
        {
            try
            {
                RS232.send_COM_MODE_SET_1();
                RS232.cmd = RS232.GET_FREQ;
                this._frmMeasure.graphTimer.Start();
                this._frmMeasure.ShowDialog(this);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Closes the port if it is open, then closes the form. If reading IsOpen throws, the
        /// message is shown, isOpen stays false and the form still closes; a failing Close is
        /// reported the same way before the form closes.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            bool isOpen = false;
            try
            {
                try
                {
                    isOpen = this.serialPort1.IsOpen;
                }
                catch (Exception exception1)
                {
                    MessageBox.Show("Error: " + exception1.Message);
                }
                if (isOpen)
                {
                    try
                    {
                        this.serialPort1.Close();
                    }
                    catch (Exception exception2)
                    {
                        MessageBox.Show("Error: " + exception2.Message);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
                return;
            }
            base.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the password dialog closes, so the password box is cleared
        /// afterwards and starts empty on the next opening.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            this._frmPassword.ShowDialog(this);
            this._frmPassword.setTxtPassword("");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the mode-set message, then stores the single-frequency request that matches the
        /// software version: RS232.GET_FREQ_SINGLE_OLD for 0x12 and RS232.GET_FREQ_SINGLE for any
        /// other value. No dialog opens here; txtSingle was passed to RS232.initFreqSingle in the
        /// constructor.
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e)
        {
            if (RS232.wt_sw_version == 0x12)
            {
                try
                {
                    RS232.send_data(RS232.COM_MODE_SET, "");
                    RS232.cmd = RS232.GET_FREQ_SINGLE_OLD;
                }
                catch (Exception exception1)
                {
                    MessageBox.Show("Error: " + exception1.Message);
                }
                return;
            }
            try
            {
                RS232.send_data(RS232.COM_MODE_SET, "");
                RS232.cmd = RS232.GET_FREQ_SINGLE;
            }
            catch (Exception exception2)
            {
                MessageBox.Show("Error: " + exception2.Message);
            }
        }

        /// <summary>
        /// Every branch sends the mode-set message and stores RS232.GET_LINEAR_FREQ1 before showing
        /// a dialog; only the dialog differs. Version 0x20 and all other versions take identical
        /// steps.
        /// </summary>
        private void btnLinear_Click(object sender, EventArgs e)
        {
            try
            {
                // Version 0x12 reuses the one frmLinear1_23 instance. Every other version disposes
                // the last frmLinear, builds a new one and replaces the field, so nothing from an
                // earlier opening is carried over.
                if (RS232.wt_sw_version == 0x12)
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.GET_LINEAR_FREQ1;
                    this._frmLinear1_23.ShowDialog(this);
                }
                else if (RS232.wt_sw_version == 0x20)
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.GET_LINEAR_FREQ1;
                    this._frmLinear.Dispose();
                    this._frmLinear = new frmLinear();
                    this._frmLinear.ShowDialog(this);
                }
                else
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.GET_LINEAR_FREQ1;
                    this._frmLinear.Dispose();
                    this._frmLinear = new frmLinear();
                    this._frmLinear.ShowDialog(this);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Shown without an owner, unlike the dialogs opened with this.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._frmAbout.ShowDialog();
        }

        private void rS232ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._frmRS232.ShowDialog();
        }

        /// <summary>
        /// The menu entry reuses the button handler, so both refresh lstDevices the same way.
        /// </summary>
        private void searchDevices_Click(object sender, EventArgs e)
        {
            this.btnSearchDevices_Click(sender, e);
        }

        /// <summary>
        /// Same steps as mnuComDisconnect_Click_1, including skipping the clearing when Close
        /// throws.
        /// </summary>
        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.serialPort1.Close();
                this.txtComStatus.Text = "";
                this.txtSingle.Text = "";
                this.mnuComSerialPort.Enabled = true;
                this.mnuComConnect.Enabled = true;
                this.mnuComDisconnect.Enabled = false;
                this.lblDevicename.Text = "";
                this.lblVersion.Text = "";
                this.lblSerialNumber.Text = "";
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Only DeviceType 0 and 1 open the display dialog, with identical steps for each; any
        /// other value does nothing. valuesTimer is started before the blocking ShowDialog so that
        /// it runs while the dialog is open.
        /// </summary>
        private void btnDisplayValues_Click(object sender, EventArgs e)
        {
            try
            {
                if (RS232.DeviceType == 1)
                {
                    RS232.send_COM_MODE_SET_1();
                    RS232.cmd = RS232.FLOW_FILTER_GET;
                    this._frmDispVal.valuesTimer.Start();
                    this._frmDispVal.ShowDialog();
                }
                else if (RS232.DeviceType == 0)
                {
                    RS232.send_COM_MODE_SET_1();
                    RS232.cmd = RS232.FLOW_FILTER_GET;
                    this._frmDispVal.valuesTimer.Start();
                    this._frmDispVal.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        private void setTxtComStatus()
        {
            this.txtComStatus.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Version 0x12 only gets a message box. Any other version sends the mode-set message,
        /// stores RS232.DEVICE_DESCR_1_GET_1 and sets RS232.flagConfigData to 1 before opening
        /// frmConfigData.
        /// </summary>
        private void menuSaveData_Click(object sender, EventArgs e)
        {
            try
            {
                if (RS232.wt_sw_version == 0x12)
                {
                    MessageBox.Show("By this WT software revision unavailable");
                }
                else
                {
                    RS232.send_COM_MODE_SET();
                    RS232.cmd = RS232.DEVICE_DESCR_1_GET_1;
                    RS232.flagConfigData = 1;
                    this._frmConfigData.ShowDialog(this);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the PDF through its shell file association, relative to the current
                // working directory. A failure is shown in a message box.
                Process.Start("eWTI-USB-Easy Control2.15_BA.pdf");
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Replaces the list's data source with the port names present now. With no ports the list
        /// is empty, and btnConnect_Click then finds no selection.
        /// </summary>
        private void btnSearchDevices_Click(object sender, EventArgs e)
        {
            this.lstDevices.DataSource = SerialPort.GetPortNames();
        }

        /// <summary>
        /// Connects through the port chosen in lstDevices. With none chosen the port stays closed.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (this.lstDevices.SelectedItem == null)
            {
                MessageBox.Show("Please select a device");
                return;
            }
            try
            {
                // setComPort throws if the port is already open, and that exception lands in the
                // catch below; connectToComPort reports its own errors.
                this.setComPort(this.lstDevices.SelectedItem.ToString());
                this.connectToComPort();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// Unlike the menu disconnect, Close is called only when the port is open, and the display
        /// is reset even if Close throws. If reading IsOpen throws, the method returns without
        /// resetting anything.
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                bool isOpen;
                try
                {
                    isOpen = this.serialPort1.IsOpen;
                }
                catch (Exception exception1)
                {
                    MessageBox.Show("Error: " + exception1.Message);
                    return;
                }
                if (isOpen)
                {
                    try
                    {
                        this.serialPort1.Close();
                    }
                    catch (Exception exception2)
                    {
                        MessageBox.Show("Error: " + exception2.Message);
                    }
                }
                this.txtComStatus.Text = "";
                this.txtSingle.Text = "";
                this.mnuComSerialPort.Enabled = true;
                this.mnuComConnect.Enabled = true;
                this.mnuComDisconnect.Enabled = false;
                this.lblDevicename.Text = "";
                this.lblVersion.Text = "";
                this.lblSerialNumber.Text = "";
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
        }

        /// <summary>
        /// With disposing true, the components container, and serialPort1 with it, is released
        /// first. base.Dispose(true) runs in finally, so it happens even if that release throws.
        /// With false, only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
