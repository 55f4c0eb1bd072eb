/*
 * Shows a device's configuration in one scrolling dialog with four sections: global descriptions,
 * calibration identity, setup values and a ten-point linearization table. It lets the user save
 * those values to a CSV file and load them back. The constructor builds the controls, then passes
 * each of the form's 42 text boxes to its own RS232 init call, and finally creates the progress
 * dialog that the Store button replaces on each click. Return to main resets RS232.flagConfigData
 * and sends CS_ALL before closing. The tab-enter handlers each clear a group of boxes, send the
 * same CS_DEVICE_DESC request and leave a different RS232.cmd value behind. Save and load share
 * one fixed 37-line layout that is read back purely by position, with decimal commas turned into
 * points on save and back into commas on load, so the two handlers must always change together.
 */
using System;
using EasyControl;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace EasyControl
{
    public partial class frmConfigData : System.Windows.Forms.Form
    {
        #region Class Members
        public frmADT _frmADT;
        /// <summary>
        /// Created in the constructor and replaced on every Store click after the previous instance
        /// is disposed, so it is never null once construction succeeds. btnStore_Click relies on
        /// that when it calls Dispose on it without a null check.
        /// </summary>
        public frmConfigStore _frmConfigStore;
        /// <summary>
        /// The identity boxes (device name, software version, serial and calibration date) are set
        /// ReadOnly in InitializeComponent. The three description boxes stay editable, limited to
        /// 20 typed characters each.
        /// </summary>
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSWVersion;
        private System.Windows.Forms.Label lblDeviceDescription1;
        private System.Windows.Forms.TextBox txtDeviceDescription1;
        private System.Windows.Forms.Label lblDeviceDescription2;
        private System.Windows.Forms.TextBox txtDeviceDescription2;
        private System.Windows.Forms.Label lblDeviceDescription3;
        private System.Windows.Forms.TextBox txtDeviceDescription3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtConfigCalibDate;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Holds a Data menu with Save and Load, and a dBase menu whose single Open item only shows
        /// a notice.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menueSaveData;
        private System.Windows.Forms.ToolStripMenuItem menueLoadData;
        private System.Windows.Forms.Button btnStore;
        /// <summary>
        /// These setup boxes, like every linearization box, are created with Enabled set to false,
        /// so the user can't focus or type into them. Their text changes through code, such as the
        /// load handler and the tab-enter handlers.
        /// </summary>
        private System.Windows.Forms.TextBox txtConfigCutOff;
        private System.Windows.Forms.TextBox txtConfigKFactor;
        private System.Windows.Forms.TextBox txtConfigFlowDim;
        private System.Windows.Forms.Label lblFreqDim;
        private System.Windows.Forms.Label lblFreqCut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDimKFactor;
        private System.Windows.Forms.Label lblKFactor;
        private System.Windows.Forms.Label lblDensityDim;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSpecGravity;
        private System.Windows.Forms.TextBox txtConfigFlowFilter;
        private System.Windows.Forms.TextBox txtConfigDens;
        private System.Windows.Forms.TextBox txtConfigDensDim;
        private System.Windows.Forms.Label lblAnalogMode;
        private System.Windows.Forms.Label lblCalibFlow_On_20mA;
        private System.Windows.Forms.Label lblFreqMode;
        private System.Windows.Forms.TextBox txtConfigAnalogMode;
        private System.Windows.Forms.TextBox txtConfigFlowFor20mA;
        private System.Windows.Forms.TextBox txtConfigFullScaleFreq;
        private System.Windows.Forms.TextBox txtConfigDigitalMode;
        private System.Windows.Forms.TextBox txtConfigFullScaleFlow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFullScaleFlow;
        private System.Windows.Forms.TextBox txtConfigSwitchMode;
        private System.Windows.Forms.TextBox txtConfigSwitchFreq;
        private System.Windows.Forms.TextBox txtConfigSwitchHyst;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The only scrolling container. Every label and value box lives in it, so the whole
        /// configuration is reached by scrolling this one panel while the buttons below it stay
        /// fixed.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Ten error boxes and ten frequency boxes form the linearization table. Freq n and Error n
        /// together make row n of the saved table, and the save and load handlers address each box
        /// by name rather than through a collection, so adding a row means editing both handlers by
        /// hand.
        /// </summary>
        private System.Windows.Forms.TextBox txtConfigLinearError1;
        private System.Windows.Forms.TextBox txtConfigLinearError2;
        private System.Windows.Forms.TextBox txtConfigLinearError3;
        private System.Windows.Forms.TextBox txtConfigLinearError4;
        private System.Windows.Forms.TextBox txtConfigLinearError5;
        private System.Windows.Forms.TextBox txtConfigLinearError6;
        private System.Windows.Forms.TextBox txtConfigLinearError7;
        private System.Windows.Forms.TextBox txtConfigLinearError8;
        private System.Windows.Forms.TextBox txtConfigLinearError9;
        private System.Windows.Forms.TextBox txtConfigLinearError10;
        private System.Windows.Forms.TextBox txtConfigLinearFreq1;
        private System.Windows.Forms.TextBox txtConfigLinearFreq2;
        private System.Windows.Forms.TextBox txtConfigLinearFreq3;
        private System.Windows.Forms.TextBox txtConfigLinearFreq4;
        private System.Windows.Forms.TextBox txtConfigLinearFreq5;
        private System.Windows.Forms.TextBox txtConfigLinearFreq6;
        private System.Windows.Forms.TextBox txtConfigLinearFreq7;
        private System.Windows.Forms.TextBox txtConfigLinearFreq8;
        private System.Windows.Forms.TextBox txtConfigLinearFreq9;
        private System.Windows.Forms.TextBox txtConfigLinearFreq10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFreq5;
        private System.Windows.Forms.Label lblFreq4;
        private System.Windows.Forms.Label lblFreq3;
        private System.Windows.Forms.Label lblFreq2;
        private System.Windows.Forms.Label lblFreq1;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.Label lblError1;
        /// <summary>
        /// Both dialogs default to the csv extension and the file name configuration_data. Each is
        /// a separate object, so a folder or name picked in one is not carried over to the other.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveData;
        private System.Windows.Forms.OpenFileDialog loadData;
        /// <summary>
        /// Saved and loaded as raw text with no decimal conversion, on its own name,value row just
        /// ahead of the table's Frequency,Error heading row.
        /// </summary>
        private System.Windows.Forms.TextBox txtConfigLinOnOff;
        private System.Windows.Forms.Label lblLinOnOff;
        private System.Windows.Forms.ToolStripMenuItem dBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        #endregion
        #region Constructor / Destructor
        /// <summary>
        /// Builds the controls first, because every RS232 init call below receives a TextBox field
        /// that is still null until InitializeComponent has created it.
        /// </summary>
        public frmConfigData()


            {
            // Stays false until the last step succeeds. The finally block uses it to tell a failed
            // construction from a good one without catching anything, so the original exception
            // still reaches whoever called new.
            bool constructed = false;
            try
            {
                InitializeComponent();

                // Each of the form's 42 text boxes is passed to its own RS232 init method. They
                // all run after the designer defaults, such as 1000,0 in the switch frequency box,
                // are already in place, so whatever the calls do to a box happens after those
                // defaults.
                RS232.initConfigDevice(this.txtDeviceName);
                RS232.initConfigSerial(this.txtSerial);
                RS232.initConfigVersion(this.txtSWVersion);
                RS232.initConfigCalibDate(this.txtConfigCalibDate);

                // The three description boxes are the only value boxes handed over here that the
                // user can type into; the rest are read-only or disabled.
                RS232.initDeviceDescription1(this.txtDeviceDescription1);
                RS232.initDeviceDescription2(this.txtDeviceDescription2);
                RS232.initDeviceDescription3(this.txtDeviceDescription3);
                RS232.initConfigKFactor(this.txtConfigKFactor);
                RS232.initConfigFlowDim(this.txtConfigFlowDim);
                RS232.initConfigCutOff(this.txtConfigCutOff);
                RS232.initConfigDensity(this.txtConfigDens);
                RS232.initConfigDensityDim(this.txtConfigDensDim);
                RS232.initConfigFlowFilter(this.txtConfigFlowFilter);
                RS232.initConfigAnalogMode(this.txtConfigAnalogMode);
                RS232.initConfigFlowFor20mA(this.txtConfigFlowFor20mA);
                RS232.initConfigDigitalMode(this.txtConfigDigitalMode);
                RS232.initConfigSwitchFreq(this.txtConfigSwitchFreq);
                RS232.initConfigSwitchHyst(this.txtConfigSwitchHyst);
                RS232.initConfigSwitchMode(this.txtConfigSwitchMode);
                RS232.initConfigFullScaleFlow(this.txtConfigFullScaleFlow);
                RS232.initConfigFullScaleFrequency(this.txtConfigFullScaleFreq);
                // The linearization boxes follow in this order: frequencies 1 to 10, then errors 1
                // to 10, then the on/off box last.
                RS232.initConfigLinearFreq1(this.txtConfigLinearFreq1);
                RS232.initConfigLinearFreq2(this.txtConfigLinearFreq2);
                RS232.initConfigLinearFreq3(this.txtConfigLinearFreq3);
                RS232.initConfigLinearFreq4(this.txtConfigLinearFreq4);
                RS232.initConfigLinearFreq5(this.txtConfigLinearFreq5);
                RS232.initConfigLinearFreq6(this.txtConfigLinearFreq6);
                RS232.initConfigLinearFreq7(this.txtConfigLinearFreq7);
                RS232.initConfigLinearFreq8(this.txtConfigLinearFreq8);
                RS232.initConfigLinearFreq9(this.txtConfigLinearFreq9);
                RS232.initConfigLinearFreq10(this.txtConfigLinearFreq10);
                RS232.initConfigLinearError1(this.txtConfigLinearError1);
                RS232.initConfigLinearError2(this.txtConfigLinearError2);
                RS232.initConfigLinearError3(this.txtConfigLinearError3);
                RS232.initConfigLinearError4(this.txtConfigLinearError4);
                RS232.initConfigLinearError5(this.txtConfigLinearError5);
                RS232.initConfigLinearError6(this.txtConfigLinearError6);
                RS232.initConfigLinearError7(this.txtConfigLinearError7);
                RS232.initConfigLinearError8(this.txtConfigLinearError8);
                RS232.initConfigLinearError9(this.txtConfigLinearError9);
                RS232.initConfigLinearError10(this.txtConfigLinearError10);
                RS232.initConfigLinOnOff(this.txtConfigLinOnOff);
               

                // Creating the progress dialog here guarantees that btnStore_Click always finds an
                // instance to dispose before it builds a new one.
                _frmConfigStore = new frmConfigStore();
                constructed = true;
            }
            finally
            {
                // Reached with constructed still false only when a step above threw.
                // base.Dispose(true) calls the Form implementation directly, so the override below
                // and its DisposeComponents step are skipped on this path. The exception keeps
                // propagating once the base disposal returns.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion
		/// <summary>
		/// With disposing true, DisposeComponents releases the component container, and base disposal
		/// runs in finally even if that throws. With false, only base disposal runs, because
		/// managed members must not be touched from a finalizer.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				try {
					this.DisposeComponents ();
				} finally {
					base.Dispose (true);
				}
			} else
				base.Dispose (false);
		}

        /// <summary>
        /// Overridden so the form's window class is registered with the CS_NOCLOSE style, which
        /// disables the caption's close button and the Close command on the window menu. Return to
        /// main is the form's own way out, and it also resets RS232.flagConfigData and sends
        /// CS_ALL.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // The bitwise OR keeps every class style the base already set and adds this one
                // bit. Assigning 0x200 outright would drop the others.
                cp.ClassStyle = cp.ClassStyle | 0x200; // CS_NOCLOSE
                return cp;
            }
        }
		
        /// <summary>
        /// Creates every control first, then sets each one's properties, and only then adds them to
        /// the panel and the form. All of this runs between SuspendLayout and ResumeLayout, so
        /// layout runs once at the end rather than after each property change.
        /// </summary>
        private void InitializeComponent ()
        {
            // Reads the form's embedded resources. The only value taken from it is the window
            // icon, near the end of this method.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmConfigData));
            this.txtDeviceName = new System.Windows.Forms.TextBox ();
            this.label1 = new System.Windows.Forms.Label ();
            this.label2 = new System.Windows.Forms.Label ();
            this.txtSWVersion = new System.Windows.Forms.TextBox ();
            this.lblDeviceDescription1 = new System.Windows.Forms.Label ();
            this.txtDeviceDescription1 = new System.Windows.Forms.TextBox ();
            this.lblDeviceDescription2 = new System.Windows.Forms.Label ();
            this.txtDeviceDescription2 = new System.Windows.Forms.TextBox ();
            this.lblDeviceDescription3 = new System.Windows.Forms.Label ();
            this.txtDeviceDescription3 = new System.Windows.Forms.TextBox ();
            this.label6 = new System.Windows.Forms.Label ();
            this.txtSerial = new System.Windows.Forms.TextBox ();
            this.label7 = new System.Windows.Forms.Label ();
            this.txtConfigCalibDate = new System.Windows.Forms.TextBox ();
            this.btnCancel = new System.Windows.Forms.Button ();
            this.txtConfigSwitchMode = new System.Windows.Forms.TextBox ();
            this.txtConfigSwitchFreq = new System.Windows.Forms.TextBox ();
            this.txtConfigSwitchHyst = new System.Windows.Forms.TextBox ();
            this.label8 = new System.Windows.Forms.Label ();
            this.label9 = new System.Windows.Forms.Label ();
            this.label10 = new System.Windows.Forms.Label ();
            this.txtConfigFullScaleFreq = new System.Windows.Forms.TextBox ();
            this.txtConfigDigitalMode = new System.Windows.Forms.TextBox ();
            this.txtConfigFullScaleFlow = new System.Windows.Forms.TextBox ();
            this.label5 = new System.Windows.Forms.Label ();
            this.lblFullScaleFlow = new System.Windows.Forms.Label ();
            this.txtConfigAnalogMode = new System.Windows.Forms.TextBox ();
            this.txtConfigFlowFor20mA = new System.Windows.Forms.TextBox ();
            this.lblAnalogMode = new System.Windows.Forms.Label ();
            this.lblCalibFlow_On_20mA = new System.Windows.Forms.Label ();
            this.lblFreqMode = new System.Windows.Forms.Label ();
            this.txtConfigFlowFilter = new System.Windows.Forms.TextBox ();
            this.txtConfigDens = new System.Windows.Forms.TextBox ();
            this.txtConfigDensDim = new System.Windows.Forms.TextBox ();
            this.lblDensityDim = new System.Windows.Forms.Label ();
            this.label4 = new System.Windows.Forms.Label ();
            this.lblSpecGravity = new System.Windows.Forms.Label ();
            this.txtConfigCutOff = new System.Windows.Forms.TextBox ();
            this.txtConfigKFactor = new System.Windows.Forms.TextBox ();
            this.txtConfigFlowDim = new System.Windows.Forms.TextBox ();
            this.lblFreqDim = new System.Windows.Forms.Label ();
            this.lblFreqCut = new System.Windows.Forms.Label ();
            this.label3 = new System.Windows.Forms.Label ();
            this.lblDimKFactor = new System.Windows.Forms.Label ();
            this.lblKFactor = new System.Windows.Forms.Label ();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip ();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
            this.menueSaveData = new System.Windows.Forms.ToolStripMenuItem ();
            this.menueLoadData = new System.Windows.Forms.ToolStripMenuItem ();
            this.btnStore = new System.Windows.Forms.Button ();
            this.panel1 = new System.Windows.Forms.Panel ();
            this.txtConfigLinOnOff = new System.Windows.Forms.TextBox ();
            this.lblLinOnOff = new System.Windows.Forms.Label ();
            this.txtConfigLinearError8 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError6 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError7 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError10 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError9 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq8 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq6 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq7 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq10 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq9 = new System.Windows.Forms.TextBox ();
            this.label16 = new System.Windows.Forms.Label ();
            this.label17 = new System.Windows.Forms.Label ();
            this.label18 = new System.Windows.Forms.Label ();
            this.label19 = new System.Windows.Forms.Label ();
            this.label20 = new System.Windows.Forms.Label ();
            this.txtConfigLinearError3 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError1 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError2 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError5 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearError4 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq3 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq1 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq2 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq5 = new System.Windows.Forms.TextBox ();
            this.txtConfigLinearFreq4 = new System.Windows.Forms.TextBox ();
            this.label15 = new System.Windows.Forms.Label ();
            this.lblFreq5 = new System.Windows.Forms.Label ();
            this.lblFreq4 = new System.Windows.Forms.Label ();
            this.lblFreq3 = new System.Windows.Forms.Label ();
            this.lblFreq2 = new System.Windows.Forms.Label ();
            this.lblFreq1 = new System.Windows.Forms.Label ();
            this.lblValue1 = new System.Windows.Forms.Label ();
            this.lblError1 = new System.Windows.Forms.Label ();
            this.label14 = new System.Windows.Forms.Label ();
            this.label13 = new System.Windows.Forms.Label ();
            this.label12 = new System.Windows.Forms.Label ();
            this.label11 = new System.Windows.Forms.Label ();
            this.saveData = new System.Windows.Forms.SaveFileDialog ();
            this.loadData = new System.Windows.Forms.OpenFileDialog ();
            this.dBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
            // Layout is suspended on the menu strip, the panel and the form itself. The matching
            // ResumeLayout(false) and PerformLayout pairs at the end must stay in step with these
            // three calls.
            this.menuStrip1.SuspendLayout ();
            this.panel1.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point (183, 190);
            this.txtDeviceName.Name = "txtDeviceName";
            // ReadOnly rather than disabled: the user can still focus this box and select or copy
            // its text, while the disabled setup boxes further down can't be focused at all.
            this.txtDeviceName.ReadOnly = true;
            this.txtDeviceName.Size = new System.Drawing.Size (97, 20);
            this.txtDeviceName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // Field labels use bold 8.25-point Microsoft Sans Serif. AutoSize lets each label grow
            // to fit its text, so the Size set a few lines later is only the design-time
            // measurement.
            this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point (23, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (81, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Device name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point (23, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size (73, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "SW Version";
            // 
            // txtSWVersion
            // 
            this.txtSWVersion.Location = new System.Drawing.Point (183, 242);
            this.txtSWVersion.Name = "txtSWVersion";
            this.txtSWVersion.ReadOnly = true;
            this.txtSWVersion.Size = new System.Drawing.Size (97, 20);
            this.txtSWVersion.TabIndex = 2;
            // 
            // lblDeviceDescription1
            // 
            this.lblDeviceDescription1.AutoSize = true;
            this.lblDeviceDescription1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Global Settings rows step by 26 pixels: the description boxes sit at y 32, 58 and
            // 84, with each label three pixels lower so its text lines up with the box.
            this.lblDeviceDescription1.Location = new System.Drawing.Point (23, 35);
            this.lblDeviceDescription1.Name = "lblDeviceDescription1";
            this.lblDeviceDescription1.Size = new System.Drawing.Size (126, 13);
            this.lblDeviceDescription1.TabIndex = 5;
            this.lblDeviceDescription1.Text = "Device Description 1";
            // 
            // txtDeviceDescription1
            // 
            this.txtDeviceDescription1.Location = new System.Drawing.Point (183, 32);
            // MaxLength limits only what the user types or pastes. It does not apply to text set
            // in code, so the load handler can still put a longer description from a file into
            // this box.
            this.txtDeviceDescription1.MaxLength = 20;
            this.txtDeviceDescription1.Name = "txtDeviceDescription1";
            this.txtDeviceDescription1.Size = new System.Drawing.Size (129, 20);
            this.txtDeviceDescription1.TabIndex = 4;
            // 
            // lblDeviceDescription2
            // 
            this.lblDeviceDescription2.AutoSize = true;
            this.lblDeviceDescription2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceDescription2.Location = new System.Drawing.Point (23, 61);
            this.lblDeviceDescription2.Name = "lblDeviceDescription2";
            this.lblDeviceDescription2.Size = new System.Drawing.Size (126, 13);
            this.lblDeviceDescription2.TabIndex = 7;
            this.lblDeviceDescription2.Text = "Device Description 2";
            // 
            // txtDeviceDescription2
            // 
            this.txtDeviceDescription2.Location = new System.Drawing.Point (183, 58);
            this.txtDeviceDescription2.MaxLength = 20;
            this.txtDeviceDescription2.Name = "txtDeviceDescription2";
            this.txtDeviceDescription2.Size = new System.Drawing.Size (129, 20);
            this.txtDeviceDescription2.TabIndex = 6;
            // 
            // lblDeviceDescription3
            // 
            this.lblDeviceDescription3.AutoSize = true;
            this.lblDeviceDescription3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceDescription3.Location = new System.Drawing.Point (23, 87);
            this.lblDeviceDescription3.Name = "lblDeviceDescription3";
            this.lblDeviceDescription3.Size = new System.Drawing.Size (126, 13);
            this.lblDeviceDescription3.TabIndex = 9;
            this.lblDeviceDescription3.Text = "Device Description 3";
            // 
            // txtDeviceDescription3
            // 
            this.txtDeviceDescription3.Location = new System.Drawing.Point (183, 84);
            this.txtDeviceDescription3.MaxLength = 20;
            this.txtDeviceDescription3.Name = "txtDeviceDescription3";
            this.txtDeviceDescription3.Size = new System.Drawing.Size (129, 20);
            this.txtDeviceDescription3.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point (23, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size (63, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "WT Serial";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point (183, 216);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new System.Drawing.Size (97, 20);
            this.txtSerial.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point (23, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size (98, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Calibration Date";
            // 
            // txtConfigCalibDate
            // 
            this.txtConfigCalibDate.Location = new System.Drawing.Point (183, 164);
            // The identity rows run calibration date (y 164), device name (190), serial (216) and
            // software version (242), which is also the order the save handler writes them under
            // Device Calibration.
            this.txtConfigCalibDate.Name = "txtConfigCalibDate";
            this.txtConfigCalibDate.ReadOnly = true;
            this.txtConfigCalibDate.Size = new System.Drawing.Size (97, 20);
            this.txtConfigCalibDate.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point (137, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size (98, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Return to main";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
            // 
            // txtConfigSwitchMode
            // 
            this.txtConfigSwitchMode.Enabled = false;
            this.txtConfigSwitchMode.Location = new System.Drawing.Point (183, 644);
            this.txtConfigSwitchMode.Name = "txtConfigSwitchMode";
            this.txtConfigSwitchMode.Size = new System.Drawing.Size (83, 20);
            this.txtConfigSwitchMode.TabIndex = 130;
            // 
            // txtConfigSwitchFreq
            // 
            this.txtConfigSwitchFreq.Enabled = false;
            this.txtConfigSwitchFreq.Location = new System.Drawing.Point (183, 594);
            this.txtConfigSwitchFreq.Name = "txtConfigSwitchFreq";
            this.txtConfigSwitchFreq.Size = new System.Drawing.Size (83, 20);
            this.txtConfigSwitchFreq.TabIndex = 129;
            // The default uses a decimal comma. The save handler writes it as 1000.0 and the load
            // handler turns the point back into a comma, so the box and the file differ only in
            // that one character.
            this.txtConfigSwitchFreq.Text = "1000,0";
            // 
            // txtConfigSwitchHyst
            // 
            this.txtConfigSwitchHyst.Enabled = false;
            this.txtConfigSwitchHyst.Location = new System.Drawing.Point (183, 619);
            this.txtConfigSwitchHyst.Name = "txtConfigSwitchHyst";
            this.txtConfigSwitchHyst.Size = new System.Drawing.Size (83, 20);
            this.txtConfigSwitchHyst.TabIndex = 128;
            this.txtConfigSwitchHyst.Text = "10,0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point (22, 621);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size (107, 13);
            this.label8.TabIndex = 127;
            this.label8.Text = "Switch Hysteresis";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point (22, 646);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size (80, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "Switch Mode";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point (22, 596);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size (108, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "Switch Frequency";
            // 
            // txtConfigFullScaleFreq
            // 
            this.txtConfigFullScaleFreq.Enabled = false;
            // The Hz label named label11 sits just right of this box at x 272, y 696, as its unit.
            this.txtConfigFullScaleFreq.Location = new System.Drawing.Point (183, 693);
            this.txtConfigFullScaleFreq.Name = "txtConfigFullScaleFreq";
            this.txtConfigFullScaleFreq.Size = new System.Drawing.Size (83, 20);
            this.txtConfigFullScaleFreq.TabIndex = 124;
            // 
            // txtConfigDigitalMode
            // 
            this.txtConfigDigitalMode.Enabled = false;
            this.txtConfigDigitalMode.Location = new System.Drawing.Point (183, 568);
            this.txtConfigDigitalMode.Name = "txtConfigDigitalMode";
            this.txtConfigDigitalMode.Size = new System.Drawing.Size (83, 20);
            this.txtConfigDigitalMode.TabIndex = 123;
            // 
            // txtConfigFullScaleFlow
            // 
            this.txtConfigFullScaleFlow.Enabled = false;
            this.txtConfigFullScaleFlow.Location = new System.Drawing.Point (183, 668);
            this.txtConfigFullScaleFlow.Name = "txtConfigFullScaleFlow";
            this.txtConfigFullScaleFlow.Size = new System.Drawing.Size (83, 20);
            this.txtConfigFullScaleFlow.TabIndex = 122;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point (22, 696);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size (126, 13);
            this.label5.TabIndex = 121;
            this.label5.Text = "Full Scale Frequency";
            // 
            // lblFullScaleFlow
            // 
            this.lblFullScaleFlow.AutoSize = true;
            this.lblFullScaleFlow.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullScaleFlow.Location = new System.Drawing.Point (22, 671);
            this.lblFullScaleFlow.Name = "lblFullScaleFlow";
            this.lblFullScaleFlow.Size = new System.Drawing.Size (93, 13);
            this.lblFullScaleFlow.TabIndex = 118;
            this.lblFullScaleFlow.Text = "Full Scale Flow";
            // 
            // txtConfigAnalogMode
            // 
            this.txtConfigAnalogMode.Enabled = false;
            this.txtConfigAnalogMode.Location = new System.Drawing.Point (183, 510);
            this.txtConfigAnalogMode.Name = "txtConfigAnalogMode";
            this.txtConfigAnalogMode.Size = new System.Drawing.Size (83, 20);
            this.txtConfigAnalogMode.TabIndex = 116;
            // 
            // txtConfigFlowFor20mA
            // 
            this.txtConfigFlowFor20mA.Enabled = false;
            this.txtConfigFlowFor20mA.Location = new System.Drawing.Point (183, 536);
            this.txtConfigFlowFor20mA.Name = "txtConfigFlowFor20mA";
            this.txtConfigFlowFor20mA.Size = new System.Drawing.Size (83, 20);
            this.txtConfigFlowFor20mA.TabIndex = 115;
            // 
            // lblAnalogMode
            // 
            this.lblAnalogMode.AutoSize = true;
            this.lblAnalogMode.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogMode.Location = new System.Drawing.Point (22, 513);
            this.lblAnalogMode.Name = "lblAnalogMode";
            this.lblAnalogMode.Size = new System.Drawing.Size (123, 13);
            this.lblAnalogMode.TabIndex = 114;
            this.lblAnalogMode.Text = "Analog Output Mode";
            // 
            // lblCalibFlow_On_20mA
            // 
            this.lblCalibFlow_On_20mA.AutoSize = true;
            this.lblCalibFlow_On_20mA.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibFlow_On_20mA.Location = new System.Drawing.Point (22, 539);
            this.lblCalibFlow_On_20mA.Name = "lblCalibFlow_On_20mA";
            this.lblCalibFlow_On_20mA.Size = new System.Drawing.Size (87, 13);
            this.lblCalibFlow_On_20mA.TabIndex = 109;
            this.lblCalibFlow_On_20mA.Text = "Flow for 20mA";
            // 
            // lblFreqMode
            // 
            this.lblFreqMode.AutoSize = true;
            this.lblFreqMode.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqMode.Location = new System.Drawing.Point (22, 571);
            this.lblFreqMode.Name = "lblFreqMode";
            this.lblFreqMode.Size = new System.Drawing.Size (143, 13);
            this.lblFreqMode.TabIndex = 112;
            this.lblFreqMode.Text = "Frequency Output Mode";
            // 
            // txtConfigFlowFilter
            // 
            this.txtConfigFlowFilter.Enabled = false;
            this.txtConfigFlowFilter.Location = new System.Drawing.Point (183, 459);
            this.txtConfigFlowFilter.Name = "txtConfigFlowFilter";
            this.txtConfigFlowFilter.Size = new System.Drawing.Size (83, 20);
            this.txtConfigFlowFilter.TabIndex = 108;
            // 
            // txtConfigDens
            // 
            this.txtConfigDens.Enabled = false;
            this.txtConfigDens.Location = new System.Drawing.Point (183, 409);
            this.txtConfigDens.Name = "txtConfigDens";
            this.txtConfigDens.Size = new System.Drawing.Size (83, 20);
            this.txtConfigDens.TabIndex = 107;
            // 
            // txtConfigDensDim
            // 
            this.txtConfigDensDim.Enabled = false;
            this.txtConfigDensDim.Location = new System.Drawing.Point (183, 434);
            this.txtConfigDensDim.Name = "txtConfigDensDim";
            this.txtConfigDensDim.Size = new System.Drawing.Size (83, 20);
            this.txtConfigDensDim.TabIndex = 106;
            // 
            // lblDensityDim
            // 
            this.lblDensityDim.AutoSize = true;
            this.lblDensityDim.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensityDim.Location = new System.Drawing.Point (22, 437);
            this.lblDensityDim.Name = "lblDensityDim";
            this.lblDensityDim.Size = new System.Drawing.Size (78, 13);
            this.lblDensityDim.TabIndex = 105;
            this.lblDensityDim.Text = "Density Dim.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point (22, 462);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size (65, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Flow Filter";
            // 
            // lblSpecGravity
            // 
            this.lblSpecGravity.AutoSize = true;
            this.lblSpecGravity.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecGravity.Location = new System.Drawing.Point (22, 412);
            this.lblSpecGravity.Name = "lblSpecGravity";
            this.lblSpecGravity.Size = new System.Drawing.Size (49, 13);
            this.lblSpecGravity.TabIndex = 100;
            this.lblSpecGravity.Text = "Density";
            // 
            // txtConfigCutOff
            // 
            this.txtConfigCutOff.Enabled = false;
            this.txtConfigCutOff.Location = new System.Drawing.Point (183, 382);
            this.txtConfigCutOff.Name = "txtConfigCutOff";
            this.txtConfigCutOff.Size = new System.Drawing.Size (83, 20);
            this.txtConfigCutOff.TabIndex = 99;
            // 
            // txtConfigKFactor
            // 
            this.txtConfigKFactor.Enabled = false;
            // Setup rows run from top to bottom: K-factor (y 334), flow dim, cut off, density,
            // density dim, flow filter, analog mode, flow for 20mA, frequency mode, switch
            // frequency, hysteresis, switch mode, full scale flow, and full scale frequency (y
            // 693). This is the same order as the fourteen setup rows in the save file.
            this.txtConfigKFactor.Location = new System.Drawing.Point (183, 334);
            this.txtConfigKFactor.Name = "txtConfigKFactor";
            this.txtConfigKFactor.Size = new System.Drawing.Size (83, 20);
            this.txtConfigKFactor.TabIndex = 98;
            // 
            // txtConfigFlowDim
            // 
            this.txtConfigFlowDim.Enabled = false;
            this.txtConfigFlowDim.Location = new System.Drawing.Point (183, 359);
            this.txtConfigFlowDim.Name = "txtConfigFlowDim";
            this.txtConfigFlowDim.Size = new System.Drawing.Size (83, 20);
            this.txtConfigFlowDim.TabIndex = 97;
            // 
            // lblFreqDim
            // 
            this.lblFreqDim.AutoSize = true;
            // Unit labels such as this one use the regular font style while field labels are bold,
            // which is the only styling difference between the two kinds.
            this.lblFreqDim.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Placed at x 272 beside the cut-off box (y 382), so this Hz text is read as the
            // cut-off value's unit.
            this.lblFreqDim.Location = new System.Drawing.Point (272, 385);
            this.lblFreqDim.Name = "lblFreqDim";
            this.lblFreqDim.Size = new System.Drawing.Size (20, 13);
            this.lblFreqDim.TabIndex = 96;
            this.lblFreqDim.Text = "Hz";
            // 
            // lblFreqCut
            // 
            this.lblFreqCut.AutoSize = true;
            this.lblFreqCut.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqCut.Location = new System.Drawing.Point (22, 387);
            this.lblFreqCut.Name = "lblFreqCut";
            this.lblFreqCut.Size = new System.Drawing.Size (47, 13);
            this.lblFreqCut.TabIndex = 95;
            this.lblFreqCut.Text = "Cut Off";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point (22, 362);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size (62, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "Flow Dim.";
            // 
            // lblDimKFactor
            // 
            this.lblDimKFactor.AutoSize = true;
            this.lblDimKFactor.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Shown right of the K-factor box as its unit, 1/L.
            this.lblDimKFactor.Location = new System.Drawing.Point (272, 337);
            this.lblDimKFactor.Name = "lblDimKFactor";
            this.lblDimKFactor.Size = new System.Drawing.Size (24, 13);
            this.lblDimKFactor.TabIndex = 92;
            this.lblDimKFactor.Text = "1/L";
            // 
            // lblKFactor
            // 
            this.lblKFactor.AutoSize = true;
            this.lblKFactor.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFactor.Location = new System.Drawing.Point (23, 337);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.Size = new System.Drawing.Size (55, 13);
            this.lblKFactor.TabIndex = 91;
            this.lblKFactor.Text = "K-Factor";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange (new System.Windows.Forms.ToolStripItem [] {
            this.dataToolStripMenuItem,
            this.dBaseToolStripMenuItem});
            // Spans the top of the form at the full 456-pixel client width. MainMenuStrip, set
            // near the end, makes it the form's main menu for keyboard access.
            this.menuStrip1.Location = new System.Drawing.Point (0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size (456, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Paint += new System.Windows.Forms.PaintEventHandler (this.menuStrip1_Paint);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem [] {
            this.menueSaveData,
            this.menueLoadData});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size (42, 20);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // menueSaveData
            // 
            this.menueSaveData.Name = "menueSaveData";
            this.menueSaveData.Size = new System.Drawing.Size (109, 22);
            this.menueSaveData.Text = "Save";
            // Save and Load each open their own dialog. Cancelling either dialog returns without
            // touching the file or the boxes.
            this.menueSaveData.Click += new System.EventHandler (this.menueSaveData_Click);
            // 
            // menueLoadData
            // 
            this.menueLoadData.Name = "menueLoadData";
            this.menueLoadData.Size = new System.Drawing.Size (109, 22);
            this.menueLoadData.Text = "Load";
            this.menueLoadData.Click += new System.EventHandler (this.menueLoadData_Click);
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point (250, 330);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size (75, 23);
            this.btnStore.TabIndex = 26;
            this.btnStore.Text = "Store";
            this.btnStore.UseVisualStyleBackColor = true;
            // Opens the progress dialog modally; nothing in this form reads or sends the box
            // values when Store is clicked.
            this.btnStore.Click += new System.EventHandler (this.btnStore_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Every value box and label goes into the panel. Only the panel, the two buttons and
            // the menu strip are added to the form directly, at the end.
            this.panel1.Controls.Add (this.txtConfigLinOnOff);
            this.panel1.Controls.Add (this.lblLinOnOff);
            this.panel1.Controls.Add (this.txtConfigLinearError8);
            this.panel1.Controls.Add (this.txtConfigLinearError6);
            this.panel1.Controls.Add (this.txtConfigLinearError7);
            this.panel1.Controls.Add (this.txtConfigLinearError10);
            this.panel1.Controls.Add (this.txtConfigLinearError9);
            this.panel1.Controls.Add (this.txtConfigLinearFreq8);
            this.panel1.Controls.Add (this.txtConfigLinearFreq6);
            this.panel1.Controls.Add (this.txtConfigLinearFreq7);
            this.panel1.Controls.Add (this.txtConfigLinearFreq10);
            this.panel1.Controls.Add (this.txtConfigLinearFreq9);
            this.panel1.Controls.Add (this.label16);
            this.panel1.Controls.Add (this.label17);
            this.panel1.Controls.Add (this.label18);
            this.panel1.Controls.Add (this.label19);
            this.panel1.Controls.Add (this.label20);
            this.panel1.Controls.Add (this.txtConfigLinearError3);
            this.panel1.Controls.Add (this.txtConfigLinearError1);
            this.panel1.Controls.Add (this.txtConfigLinearError2);
            this.panel1.Controls.Add (this.txtConfigLinearError5);
            this.panel1.Controls.Add (this.txtConfigLinearError4);
            this.panel1.Controls.Add (this.txtConfigLinearFreq3);
            this.panel1.Controls.Add (this.txtConfigLinearFreq1);
            this.panel1.Controls.Add (this.txtConfigLinearFreq2);
            this.panel1.Controls.Add (this.txtConfigLinearFreq5);
            this.panel1.Controls.Add (this.txtConfigLinearFreq4);
            this.panel1.Controls.Add (this.label15);
            this.panel1.Controls.Add (this.lblFreq5);
            this.panel1.Controls.Add (this.lblFreq4);
            this.panel1.Controls.Add (this.lblFreq3);
            this.panel1.Controls.Add (this.lblFreq2);
            this.panel1.Controls.Add (this.lblFreq1);
            this.panel1.Controls.Add (this.lblValue1);
            this.panel1.Controls.Add (this.lblError1);
            this.panel1.Controls.Add (this.label14);
            this.panel1.Controls.Add (this.label13);
            this.panel1.Controls.Add (this.label12);
            this.panel1.Controls.Add (this.label11);
            this.panel1.Controls.Add (this.txtConfigSwitchMode);
            this.panel1.Controls.Add (this.txtDeviceName);
            this.panel1.Controls.Add (this.txtConfigSwitchFreq);
            this.panel1.Controls.Add (this.txtDeviceDescription1);
            this.panel1.Controls.Add (this.txtConfigSwitchHyst);
            this.panel1.Controls.Add (this.label6);
            this.panel1.Controls.Add (this.label8);
            this.panel1.Controls.Add (this.lblDeviceDescription1);
            this.panel1.Controls.Add (this.label9);
            this.panel1.Controls.Add (this.label1);
            this.panel1.Controls.Add (this.label10);
            this.panel1.Controls.Add (this.txtDeviceDescription3);
            this.panel1.Controls.Add (this.txtConfigFullScaleFreq);
            this.panel1.Controls.Add (this.label7);
            this.panel1.Controls.Add (this.txtConfigDigitalMode);
            this.panel1.Controls.Add (this.txtSerial);
            this.panel1.Controls.Add (this.txtConfigFullScaleFlow);
            this.panel1.Controls.Add (this.txtDeviceDescription2);
            this.panel1.Controls.Add (this.label5);
            this.panel1.Controls.Add (this.label2);
            this.panel1.Controls.Add (this.lblFullScaleFlow);
            this.panel1.Controls.Add (this.lblDeviceDescription2);
            this.panel1.Controls.Add (this.txtSWVersion);
            this.panel1.Controls.Add (this.txtConfigAnalogMode);
            this.panel1.Controls.Add (this.lblDeviceDescription3);
            this.panel1.Controls.Add (this.txtConfigFlowFor20mA);
            this.panel1.Controls.Add (this.txtConfigCalibDate);
            this.panel1.Controls.Add (this.lblAnalogMode);
            this.panel1.Controls.Add (this.lblKFactor);
            this.panel1.Controls.Add (this.lblCalibFlow_On_20mA);
            this.panel1.Controls.Add (this.lblDimKFactor);
            this.panel1.Controls.Add (this.lblFreqMode);
            this.panel1.Controls.Add (this.label3);
            this.panel1.Controls.Add (this.txtConfigFlowFilter);
            this.panel1.Controls.Add (this.lblFreqCut);
            this.panel1.Controls.Add (this.txtConfigDens);
            this.panel1.Controls.Add (this.lblFreqDim);
            this.panel1.Controls.Add (this.txtConfigDensDim);
            this.panel1.Controls.Add (this.txtConfigFlowDim);
            this.panel1.Controls.Add (this.lblDensityDim);
            this.panel1.Controls.Add (this.txtConfigKFactor);
            this.panel1.Controls.Add (this.label4);
            this.panel1.Controls.Add (this.txtConfigCutOff);
            this.panel1.Controls.Add (this.lblSpecGravity);
            this.panel1.Location = new System.Drawing.Point (12, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size (432, 294);
            this.panel1.TabIndex = 10;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler (this.panel1_Paint);
            // 
            // txtConfigLinOnOff
            // 
            this.txtConfigLinOnOff.Enabled = false;
            // The linearization controls use x 180 for frequencies and x 283 for errors, slightly
            // left of the x 183 column used by the upper sections.
            this.txtConfigLinOnOff.Location = new System.Drawing.Point (180, 775);
            this.txtConfigLinOnOff.Name = "txtConfigLinOnOff";
            this.txtConfigLinOnOff.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinOnOff.TabIndex = 181;
            // 
            // lblLinOnOff
            // 
            this.lblLinOnOff.AutoSize = true;
            this.lblLinOnOff.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinOnOff.Location = new System.Drawing.Point (22, 778);
            this.lblLinOnOff.Name = "lblLinOnOff";
            this.lblLinOnOff.Size = new System.Drawing.Size (67, 13);
            this.lblLinOnOff.TabIndex = 180;
            this.lblLinOnOff.Text = "Lin On/Off";
            // 
            // txtConfigLinearError8
            // 
            this.txtConfigLinearError8.Enabled = false;
            // Table rows are about 25 pixels apart, from row 1 at y 835 to row 10 at y 1058. Error
            // 8 therefore sits at y 1009, level with Frequency 8.
            this.txtConfigLinearError8.Location = new System.Drawing.Point (283, 1009);
            this.txtConfigLinearError8.Name = "txtConfigLinearError8";
            this.txtConfigLinearError8.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError8.TabIndex = 179;
            // 
            // txtConfigLinearError6
            // 
            this.txtConfigLinearError6.Enabled = false;
            this.txtConfigLinearError6.Location = new System.Drawing.Point (283, 959);
            this.txtConfigLinearError6.Name = "txtConfigLinearError6";
            this.txtConfigLinearError6.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError6.TabIndex = 178;
            // 
            // txtConfigLinearError7
            // 
            this.txtConfigLinearError7.Enabled = false;
            this.txtConfigLinearError7.Location = new System.Drawing.Point (283, 984);
            this.txtConfigLinearError7.Name = "txtConfigLinearError7";
            this.txtConfigLinearError7.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError7.TabIndex = 177;
            // 
            // txtConfigLinearError10
            // 
            this.txtConfigLinearError10.Enabled = false;
            this.txtConfigLinearError10.Location = new System.Drawing.Point (283, 1058);
            this.txtConfigLinearError10.Name = "txtConfigLinearError10";
            this.txtConfigLinearError10.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError10.TabIndex = 176;
            // 
            // txtConfigLinearError9
            // 
            this.txtConfigLinearError9.Enabled = false;
            this.txtConfigLinearError9.Location = new System.Drawing.Point (283, 1033);
            this.txtConfigLinearError9.Name = "txtConfigLinearError9";
            this.txtConfigLinearError9.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError9.TabIndex = 175;
            // 
            // txtConfigLinearFreq8
            // 
            this.txtConfigLinearFreq8.Enabled = false;
            this.txtConfigLinearFreq8.Location = new System.Drawing.Point (180, 1009);
            this.txtConfigLinearFreq8.Name = "txtConfigLinearFreq8";
            this.txtConfigLinearFreq8.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq8.TabIndex = 174;
            // 
            // txtConfigLinearFreq6
            // 
            this.txtConfigLinearFreq6.Enabled = false;
            this.txtConfigLinearFreq6.Location = new System.Drawing.Point (180, 959);
            this.txtConfigLinearFreq6.Name = "txtConfigLinearFreq6";
            this.txtConfigLinearFreq6.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq6.TabIndex = 173;
            // 
            // txtConfigLinearFreq7
            // 
            this.txtConfigLinearFreq7.Enabled = false;
            this.txtConfigLinearFreq7.Location = new System.Drawing.Point (180, 984);
            this.txtConfigLinearFreq7.Name = "txtConfigLinearFreq7";
            this.txtConfigLinearFreq7.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq7.TabIndex = 172;
            // 
            // txtConfigLinearFreq10
            // 
            this.txtConfigLinearFreq10.Enabled = false;
            this.txtConfigLinearFreq10.Location = new System.Drawing.Point (180, 1058);
            this.txtConfigLinearFreq10.Name = "txtConfigLinearFreq10";
            this.txtConfigLinearFreq10.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq10.TabIndex = 171;
            // 
            // txtConfigLinearFreq9
            // 
            this.txtConfigLinearFreq9.Enabled = false;
            this.txtConfigLinearFreq9.Location = new System.Drawing.Point (180, 1033);
            this.txtConfigLinearFreq9.Name = "txtConfigLinearFreq9";
            this.txtConfigLinearFreq9.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq9.TabIndex = 170;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point (22, 1061);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size (84, 13);
            this.label16.TabIndex = 169;
            this.label16.Text = "Frequency 10";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point (22, 1036);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size (77, 13);
            this.label17.TabIndex = 168;
            this.label17.Text = "Frequency 9";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point (22, 1012);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size (77, 13);
            this.label18.TabIndex = 167;
            this.label18.Text = "Frequency 8";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point (22, 987);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size (77, 13);
            this.label19.TabIndex = 166;
            this.label19.Text = "Frequency 7";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point (22, 962);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size (77, 13);
            this.label20.TabIndex = 165;
            this.label20.Text = "Frequency 6";
            // 
            // txtConfigLinearError3
            // 
            this.txtConfigLinearError3.Enabled = false;
            this.txtConfigLinearError3.Location = new System.Drawing.Point (283, 885);
            this.txtConfigLinearError3.Name = "txtConfigLinearError3";
            this.txtConfigLinearError3.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError3.TabIndex = 162;
            // 
            // txtConfigLinearError1
            // 
            this.txtConfigLinearError1.Enabled = false;
            this.txtConfigLinearError1.Location = new System.Drawing.Point (283, 835);
            this.txtConfigLinearError1.Name = "txtConfigLinearError1";
            this.txtConfigLinearError1.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError1.TabIndex = 161;
            // 
            // txtConfigLinearError2
            // 
            this.txtConfigLinearError2.Enabled = false;
            this.txtConfigLinearError2.Location = new System.Drawing.Point (283, 860);
            this.txtConfigLinearError2.Name = "txtConfigLinearError2";
            this.txtConfigLinearError2.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError2.TabIndex = 160;
            // 
            // txtConfigLinearError5
            // 
            this.txtConfigLinearError5.Enabled = false;
            this.txtConfigLinearError5.Location = new System.Drawing.Point (283, 934);
            this.txtConfigLinearError5.Name = "txtConfigLinearError5";
            this.txtConfigLinearError5.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError5.TabIndex = 159;
            // 
            // txtConfigLinearError4
            // 
            this.txtConfigLinearError4.Enabled = false;
            this.txtConfigLinearError4.Location = new System.Drawing.Point (283, 909);
            this.txtConfigLinearError4.Name = "txtConfigLinearError4";
            this.txtConfigLinearError4.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearError4.TabIndex = 158;
            // 
            // txtConfigLinearFreq3
            // 
            this.txtConfigLinearFreq3.Enabled = false;
            this.txtConfigLinearFreq3.Location = new System.Drawing.Point (180, 885);
            this.txtConfigLinearFreq3.Name = "txtConfigLinearFreq3";
            this.txtConfigLinearFreq3.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq3.TabIndex = 157;
            // 
            // txtConfigLinearFreq1
            // 
            this.txtConfigLinearFreq1.Enabled = false;
            this.txtConfigLinearFreq1.Location = new System.Drawing.Point (180, 835);
            this.txtConfigLinearFreq1.Name = "txtConfigLinearFreq1";
            this.txtConfigLinearFreq1.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq1.TabIndex = 156;
            // 
            // txtConfigLinearFreq2
            // 
            this.txtConfigLinearFreq2.Enabled = false;
            this.txtConfigLinearFreq2.Location = new System.Drawing.Point (180, 860);
            this.txtConfigLinearFreq2.Name = "txtConfigLinearFreq2";
            this.txtConfigLinearFreq2.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq2.TabIndex = 155;
            // 
            // txtConfigLinearFreq5
            // 
            this.txtConfigLinearFreq5.Enabled = false;
            this.txtConfigLinearFreq5.Location = new System.Drawing.Point (180, 934);
            this.txtConfigLinearFreq5.Name = "txtConfigLinearFreq5";
            this.txtConfigLinearFreq5.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq5.TabIndex = 154;
            // 
            // txtConfigLinearFreq4
            // 
            this.txtConfigLinearFreq4.Enabled = false;
            this.txtConfigLinearFreq4.Location = new System.Drawing.Point (180, 909);
            this.txtConfigLinearFreq4.Name = "txtConfigLinearFreq4";
            this.txtConfigLinearFreq4.Size = new System.Drawing.Size (83, 20);
            this.txtConfigLinearFreq4.TabIndex = 153;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Section headers sit near x 121–129: Global Settings at y 10, Device Calibration at
            // 137, Setup Settings at 302 and this one at 744. They match the four header lines the
            // save handler writes.
            this.label15.Location = new System.Drawing.Point (129, 744);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size (129, 13);
            this.label15.TabIndex = 152;
            this.label15.Text = "Linearization Settings";
            // 
            // lblFreq5
            // 
            this.lblFreq5.AutoSize = true;
            this.lblFreq5.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq5.Location = new System.Drawing.Point (22, 937);
            this.lblFreq5.Name = "lblFreq5";
            this.lblFreq5.Size = new System.Drawing.Size (77, 13);
            this.lblFreq5.TabIndex = 141;
            this.lblFreq5.Text = "Frequency 5";
            // 
            // lblFreq4
            // 
            this.lblFreq4.AutoSize = true;
            this.lblFreq4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq4.Location = new System.Drawing.Point (22, 912);
            this.lblFreq4.Name = "lblFreq4";
            this.lblFreq4.Size = new System.Drawing.Size (77, 13);
            this.lblFreq4.TabIndex = 140;
            this.lblFreq4.Text = "Frequency 4";
            // 
            // lblFreq3
            // 
            this.lblFreq3.AutoSize = true;
            this.lblFreq3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq3.Location = new System.Drawing.Point (22, 888);
            this.lblFreq3.Name = "lblFreq3";
            this.lblFreq3.Size = new System.Drawing.Size (77, 13);
            this.lblFreq3.TabIndex = 139;
            this.lblFreq3.Text = "Frequency 3";
            // 
            // lblFreq2
            // 
            this.lblFreq2.AutoSize = true;
            this.lblFreq2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq2.Location = new System.Drawing.Point (22, 863);
            this.lblFreq2.Name = "lblFreq2";
            this.lblFreq2.Size = new System.Drawing.Size (77, 13);
            this.lblFreq2.TabIndex = 138;
            this.lblFreq2.Text = "Frequency 2";
            // 
            // lblFreq1
            // 
            this.lblFreq1.AutoSize = true;
            this.lblFreq1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq1.Location = new System.Drawing.Point (22, 838);
            this.lblFreq1.Name = "lblFreq1";
            this.lblFreq1.Size = new System.Drawing.Size (77, 13);
            this.lblFreq1.TabIndex = 137;
            this.lblFreq1.Text = "Frequency 1";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The column headings over the table read Value in Hz and Error in %. The heading row
            // in the saved file reads Frequency,Error instead, and the loader skips it without
            // reading its text.
            this.lblValue1.Location = new System.Drawing.Point (180, 817);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size (72, 13);
            this.lblValue1.TabIndex = 136;
            this.lblValue1.Text = "Value in Hz";
            // 
            // lblError1
            // 
            this.lblError1.AutoSize = true;
            this.lblError1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError1.Location = new System.Drawing.Point (292, 817);
            this.lblError1.Name = "lblError1";
            this.lblError1.Size = new System.Drawing.Size (61, 13);
            this.lblError1.TabIndex = 135;
            this.lblError1.Text = "Error in %";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point (121, 302);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size (90, 13);
            this.label14.TabIndex = 134;
            this.label14.Text = "Setup Settings";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point (121, 137);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size (111, 13);
            this.label13.TabIndex = 133;
            this.label13.Text = "Device Calibration";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point (121, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size (93, 13);
            this.label12.TabIndex = 132;
            this.label12.Text = "Global Settings";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point (272, 696);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size (20, 13);
            this.label11.TabIndex = 131;
            this.label11.Text = "Hz";
            // 
            // saveData
            // 
            this.saveData.DefaultExt = "csv";
            this.saveData.FileName = "configuration_data";
            // Each filter pair is display text, a bar, then a pattern. The first pair, csv files,
            // is selected by default, and All files allows any extension, though the loader still
            // expects the 37-line layout whatever the file is called.
            this.saveData.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // loadData
            // 
            this.loadData.DefaultExt = "csv";
            this.loadData.FileName = "configuration_data";
            // Same defaults as the save dialog. The user still picks the file, and nothing in the
            // file name or extension is checked before reading.
            this.loadData.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // dBaseToolStripMenuItem
            // 
            this.dBaseToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem [] {
            this.openToolStripMenuItem});
            this.dBaseToolStripMenuItem.Name = "dBaseToolStripMenuItem";
            this.dBaseToolStripMenuItem.Size = new System.Drawing.Size (48, 20);
            // A second top-level menu beside Data, holding only the Open item.
            this.dBaseToolStripMenuItem.Text = "dBase";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size (152, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler (this.openToolStripMenuItem_Click);
            // 
            // frmConfigData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size (456, 365);
            this.Controls.Add (this.panel1);
            this.Controls.Add (this.btnStore);
            this.Controls.Add (this.btnCancel);
            this.Controls.Add (this.menuStrip1);
            // A fixed dialog border with no minimize or maximize box keeps the 456 by 365 client
            // size as designed. Close is the only caption button left, and CS_NOCLOSE from
            // CreateParams disables it.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            // The icon comes from the embedded resources, through the resource manager created at
            // the top of this method.
            this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigData";
            // CenterParent centers the form over its owner when it is shown modally with an owner.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Configuration";
            this.Paint += new System.Windows.Forms.PaintEventHandler (this.frmConfigData_Paint);
            // Resumes the three suspended containers. Passing false skips an immediate layout for
            // each, and the PerformLayout that follows applies the pending layout once.
            this.menuStrip1.ResumeLayout (false);
            this.menuStrip1.PerformLayout ();
            this.panel1.ResumeLayout (false);
            this.panel1.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
        /// <summary>
        /// The RS232 state is reset before Close, so by the time any FormClosing or FormClosed
        /// handler runs, flagConfigData is already 0 and CS_ALL has already been sent.
        /// </summary>
        void btnCancel_Click(object sender, System.EventArgs e)
        {
            RS232.flagConfigData = 0;
            // An empty string is the data argument here, as in every send_data call in this file;
            // only the command value differs between calls.
            RS232.send_data(ClassData.CS_ALL, "");//CS_ALL
            this.Close();
        }
        private void tabGlobalSettings_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A fresh progress dialog is created on each click, once the last one is disposed, and its
        /// bar is reset before it is shown. ShowDialog blocks until that dialog closes, so
        /// setBtnCancelText changes only the closed instance and has no effect on any later one.
        /// </summary>
        private void btnStore_Click(object sender, System.EventArgs e)
        {
            // Progress Dialog
            _frmConfigStore.Dispose();
            _frmConfigStore = new frmConfigStore();
            this._frmConfigStore.resetProgressBarValue();
            // Passing this makes the configuration form the owner, so the progress dialog stays
            // above it and the configuration form can't be used until the dialog closes.
            _frmConfigStore.ShowDialog(this);
            _frmConfigStore.setBtnCancelText("Cancel");
        }

        private void grbConfigData_TabIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clears the three description boxes and then requests CS_DEVICE_DESC. All three tab-enter
        /// handlers send the same request and differ only in the boxes they clear and the RS232.cmd
        /// value they leave afterwards. Within this file, that cmd value is the only thing that
        /// tells which section made the request.
        /// </summary>
        private void tabGlobalSettings_Enter(object sender, System.EventArgs e)
        {
            this.txtDeviceDescription1.Text = "";
            this.txtDeviceDescription2.Text = "";
            this.txtDeviceDescription3.Text = "";

            // send_data runs before cmd is assigned, so during the call RS232.cmd still holds
            // whatever the previous handler left, not CS_DESC.
            RS232.send_data((int)Commands.CS_DEVICE_DESC, "");
            RS232.cmd = (int)Commands.CS_DESC;
        }

        /// <summary>
        /// Clears the four read-only identity boxes, then sends the shared CS_DEVICE_DESC request
        /// and leaves CS_CALIB in RS232.cmd.
        /// </summary>
        private void tabCalibration_Enter(object sender, System.EventArgs e)
        {
            this.txtConfigCalibDate.Text = "";
            this.txtDeviceName.Text = "";
            this.txtSerial.Text = "";
            this.txtSWVersion.Text = "";

            RS232.send_data((int)Commands.CS_DEVICE_DESC, "");
            RS232.cmd = (int)Commands.CS_CALIB;
        }

        /// <summary>
        /// Clears all fourteen setup boxes plus the calibration date, which tabCalibration_Enter
        /// clears as well. The linearization on/off box and table boxes keep their text.
        /// </summary>
        private void tabSetup_Enter(object sender, System.EventArgs e)
        {
            this.txtConfigAnalogMode.Text = "";

            this.txtConfigCalibDate.Text = "";
            this.txtConfigCutOff.Text = "";
            this.txtConfigDens.Text = "";
            this.txtConfigDensDim.Text = "";
            this.txtConfigDigitalMode.Text = "";
            this.txtConfigFlowDim.Text = "";
            this.txtConfigFlowFilter.Text = "";
            this.txtConfigFlowFor20mA.Text = "";
            this.txtConfigFullScaleFlow.Text = "";
            this.txtConfigFullScaleFreq.Text = "";

            this.txtConfigKFactor.Text = "";

            this.txtConfigSwitchFreq.Text = "";
            this.txtConfigSwitchHyst.Text = "";
            this.txtConfigSwitchMode.Text = "";

            RS232.send_data((int)Commands.CS_DEVICE_DESC, "");
            RS232.cmd = (int)Commands.CS_SETUP;


        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void menuStrip1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmConfigData_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes a fixed layout: four header lines without a comma, one name,value row per field,
        /// a Frequency,Error heading, and ten frequency,error rows. That is 37 lines in all, each
        /// ended by WriteLine. menueLoadData_Click reads these lines back by position only.
        /// </summary>
        private void menueSaveData_Click(object sender, System.EventArgs e)
        {
            // Nothing is written when the dialog is cancelled. On OK, SaveFileDialog by default
            // has already asked the user before an existing file is replaced.
            if (saveData.ShowDialog() == DialogResult.OK)
            {
               
                string fid = saveData.FileName;
                // A StreamWriter given only a path creates the file, or truncates an existing one,
                // and writes UTF-8 text. It is closed by the Close call at the end of this block.
                StreamWriter sw = new StreamWriter(fid);
                // Header lines carry no comma, and the loader reads and discards them without
                // splitting.
                sw.Write("Global Settings");
                sw.WriteLine();
                sw.Write("Device Description 1");
                sw.Write(",");
                // Description, name, serial, version and date text is written unescaped. The loader
                // splits these rows at their first comma only, so a comma inside a value stays.
                sw.Write(this.txtDeviceDescription1.Text);
                sw.WriteLine();
                sw.Write("Device Description 2");
                sw.Write(",");
                sw.Write(this.txtDeviceDescription2.Text);
                sw.WriteLine();
                sw.Write("Device Description 3");
                sw.Write(",");
                sw.Write(this.txtDeviceDescription3.Text);
                sw.WriteLine();
                sw.Write("Device Calibration");
                sw.WriteLine();
                sw.Write("Calibration Date");
                sw.Write(",");
                sw.Write(this.txtConfigCalibDate.Text);
                sw.WriteLine();
                sw.Write("Device Name");
                sw.Write(",");
                sw.Write(this.txtDeviceName.Text);
                sw.WriteLine();
                sw.Write("Serial Number");
                sw.Write(",");
                sw.Write(this.txtSerial.Text);
                sw.WriteLine();
                sw.Write("SW Version");
                sw.Write(",");
                sw.Write(this.txtSWVersion.Text);
                sw.WriteLine();
                                
                // Header of the setup section. For every row after it, the loader splits at each
                // comma, so the value must be the text between the first and second comma.
                sw.Write("Setup Settings");
                sw.WriteLine();
                sw.Write("KFactor");
                sw.Write(",");
                // Comma-to-point replacement keeps a decimal comma from adding a column. With the
                // box showing 12,5 the row is written as KFactor,12.5, not KFactor,12,5, which the
                // loader would read back as just 12.
                sw.Write(this.txtConfigKFactor.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("FlowDim");
                sw.Write(",");
                // Replacement is applied to the flow and density dimension rows too, so any comma
                // in those texts is written as a point and comes back as a comma on load.
                sw.Write(this.txtConfigFlowDim.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("CutOff");
                sw.Write(",");
                sw.Write(this.txtConfigCutOff.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Density");
                sw.Write(",");
                sw.Write(this.txtConfigDens.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Density Dim.");
                sw.Write(",");
                sw.Write(this.txtConfigDensDim.Text.Replace(',', '.'));
                sw.WriteLine();
                // The row name is never checked on load, so its spelling doesn't affect a round
                // trip. This value, like the three mode values and the on/off value, is written
                // without replacement, so a comma inside it would cut it short at that comma when
                // loaded.
                sw.Write("Flow FIlter");
                sw.Write(",");
                sw.Write(this.txtConfigFlowFilter.Text);
                sw.WriteLine();
                sw.Write("Analog Output Mode");
                sw.Write(",");
                sw.Write(this.txtConfigAnalogMode.Text);
                sw.WriteLine();
                sw.Write("Flow for 20mA");
                sw.Write(",");
                sw.Write(this.txtConfigFlowFor20mA.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Freq Output Mode");
                sw.Write(",");
                sw.Write(this.txtConfigDigitalMode.Text);
                sw.WriteLine();
                sw.Write("Switch Frequency");
                sw.Write(",");
                sw.Write(this.txtConfigSwitchFreq.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Switch Hysterese");
                sw.Write(",");
                sw.Write(this.txtConfigSwitchHyst.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Switch Mode");
                sw.Write(",");
                sw.Write(this.txtConfigSwitchMode.Text);
                sw.WriteLine();
                sw.Write("Full Scale Flow");
                sw.Write(",");
                sw.Write(this.txtConfigFullScaleFlow.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write("Full Scale Freq");
                sw.Write(",");
                sw.Write(this.txtConfigFullScaleFreq.Text.Replace(',', '.'));


                sw.WriteLine();
                // Header line before the linearization section; the loader discards it by
                // position.
                sw.Write("Linearization Settings");
                sw.WriteLine();
                sw.Write("Linearization On/Off");
                sw.Write(",");
                sw.Write(this.txtConfigLinOnOff.Text);
                sw.WriteLine();
                // A fixed heading row the loader skips. Its text may change freely, but the row
                // itself must stay, or every table row would shift up by one.
                sw.Write("Frequency");
                sw.Write(",");
                sw.Write("Error");
                sw.WriteLine();
                // Table rows have no name column: frequency is column 0 and error is column 1,
                // both with decimal commas turned into points. Boxes showing 50,5 and -0,3 give
                // the row 50.5,-0.3.
                sw.Write(this.txtConfigLinearFreq1.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError1.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq2.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError2.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq3.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError3.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq4.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError4.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq5.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError5.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq6.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError6.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq7.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError7.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq8.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError8.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq9.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError9.Text.Replace(',', '.'));
                sw.WriteLine();
                sw.Write(this.txtConfigLinearFreq10.Text.Replace(',', '.'));
                sw.Write(",");
                sw.Write(this.txtConfigLinearError10.Text.Replace(',', '.'));
                sw.WriteLine();
                // Close flushes any text still buffered to the file and releases it; until this
                // runs, the last rows may exist only in memory.
                sw.Close();
                
            }
            
        }

        /// <summary>
        /// Fills the boxes in file order, one box or one table pair per line, converting points
        /// back to commas for the values saved with replacement. If the open dialog is cancelled,
        /// every box keeps its current text.
        /// </summary>
        private void menueLoadData_Click(object sender, System.EventArgs e)
        {
            if (loadData.ShowDialog() == DialogResult.OK)
            {
            // sLine only receives the skipped header lines and is never examined. seperator is the
            // single comma used for every split.
            string sLine;
            string seperator = ",";

                // The reader exists before the try is entered, so the Close in the finally block
                // always has a reader to close.
                StreamReader sr = new StreamReader(loadData.FileName);
                try
                {
                // Discards the file's first line, the Global Settings header.
                sLine = sr.ReadLine();
                // The loader is positional and must mirror menueSaveData_Click line for line: line
                // 1 is the "Global Settings" header, then three description rows. Field names in
                // column 0 are never checked, so inserting, removing or reordering a row in the
                // writer shifts every later value into the wrong box. A missing line makes
                // ReadLine return null and the Split call throws; a row without a comma throws
                // IndexOutOfRangeException on [1]. Either way the error is shown, the finally block
                // closes the reader, and the boxes already filled keep their new text.
                string[] arr = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                // With a limit of 2, Split returns at most two parts, so [1] holds all the text
                // after the first comma. A row Device Description 1,Pump A,left gives the box Pump
                // A,left.
                this.txtDeviceDescription1.Text = arr[1];
                string[] arr2 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                this.txtDeviceDescription2.Text = arr2[1];
                string[] arr3 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                this.txtDeviceDescription3.Text = arr3[1];
                // Discards the fifth line, the Device Calibration header.
                sLine = sr.ReadLine();
                string[] arr4 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                // The four identity rows use the same two-part split, so commas inside the date,
                // name, serial or version are kept.
                this.txtConfigCalibDate.Text = arr4[1];
                string[] arr5 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                this.txtDeviceName.Text = arr5[1];
                string[] arr6 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                this.txtSerial.Text = arr6[1];
                string[] arr7 = sr.ReadLine().Split(seperator.ToCharArray(), 2);
                this.txtSWVersion.Text = arr7[1];
                // Discards the tenth line, the Setup Settings header.
                sLine = sr.ReadLine();
                // From here on Split has no limit, so every comma starts a new part and [1] ends
                // at the second comma, if there is one. The row KFactor,12.5 gives the parts
                // KFactor and 12.5.
                string[] arr8 = sr.ReadLine().Split(seperator.ToCharArray());
                // Point-to-comma conversion undoes the replacement done on save, so "1000.0" in
                // the file becomes "1000,0" in the box. The flow filter and mode rows, saved
                // without conversion, are loaded without it.
                arr8[1] = arr8[1].Replace('.', ',');
                this.txtConfigKFactor.Text = arr8[1];
                string[] arr9 = sr.ReadLine().Split(seperator.ToCharArray());
                arr9[1] = arr9[1].Replace('.', ',');
                this.txtConfigFlowDim.Text = arr9[1];
                string[] arr10 = sr.ReadLine().Split(seperator.ToCharArray());
                arr10[1] = arr10[1].Replace('.', ',');
                this.txtConfigCutOff.Text = arr10[1];
                string[] arr11 = sr.ReadLine().Split(seperator.ToCharArray());
                arr11[1] = arr11[1].Replace('.', ',');
                this.txtConfigDens.Text = arr11[1];
                string[] arr12 = sr.ReadLine().Split(seperator.ToCharArray());
                arr12[1] = arr12[1].Replace('.', ',');
                this.txtConfigDensDim.Text = arr12[1];
                string[] arr13 = sr.ReadLine().Split(seperator.ToCharArray());
                this.txtConfigFlowFilter.Text = arr13[1];
                string[] arr14 = sr.ReadLine().Split(seperator.ToCharArray());
                this.txtConfigAnalogMode.Text = arr14[1];
                string[] arr15 = sr.ReadLine().Split(seperator.ToCharArray());
                arr15[1] = arr15[1].Replace('.', ',');
                this.txtConfigFlowFor20mA.Text = arr15[1];
                string[] arr16 = sr.ReadLine().Split(seperator.ToCharArray());
                this.txtConfigDigitalMode.Text = arr16[1];
                string[] arr17 = sr.ReadLine().Split(seperator.ToCharArray());
                arr17[1] = arr17[1].Replace('.', ',');
                this.txtConfigSwitchFreq.Text = arr17[1];
                string[] arr18 = sr.ReadLine().Split(seperator.ToCharArray());
                arr18[1] = arr18[1].Replace('.', ',');
                this.txtConfigSwitchHyst.Text = arr18[1];
                string[] arr19 = sr.ReadLine().Split(seperator.ToCharArray());
                this.txtConfigSwitchMode.Text = arr19[1];
                string[] arr20 = sr.ReadLine().Split(seperator.ToCharArray());
                arr20[1] = arr20[1].Replace('.', ',');
                this.txtConfigFullScaleFlow.Text = arr20[1];
                string[] arr21 = sr.ReadLine().Split(seperator.ToCharArray());
                arr21[1] = arr21[1].Replace('.', ',');
                // The fourteenth and last setup row, the 24th line of the file.
                this.txtConfigFullScaleFreq.Text = arr21[1];

                // Discards the 25th line, the Linearization Settings header.
                sLine = sr.ReadLine();
                
                // The 26th line, taken as raw text like the mode rows.
                string[] arrLinOnOff = sr.ReadLine().Split(seperator.ToCharArray());
                this.txtConfigLinOnOff.Text = arrLinOnOff[1];
                // Discards the 27th line, the Frequency,Error heading.
                sLine = sr.ReadLine();
                string[] arr22 = sr.ReadLine().Split(seperator.ToCharArray());
                arr22[0] = arr22[0].Replace('.', ',');
                arr22[1] = arr22[1].Replace('.', ',');
                this.txtConfigLinearFreq1.Text = arr22[0];
                this.txtConfigLinearError1.Text = arr22[1];
                string[] arr23 = sr.ReadLine().Split(seperator.ToCharArray());
                arr23[0] = arr23[0].Replace('.', ',');
                arr23[1] = arr23[1].Replace('.', ',');
                this.txtConfigLinearFreq2.Text = arr23[0];
                this.txtConfigLinearError2.Text = arr23[1];
                string[] arr24 = sr.ReadLine().Split(seperator.ToCharArray());
                arr24[0] = arr24[0].Replace('.', ',');
                arr24[1] = arr24[1].Replace('.', ',');
                this.txtConfigLinearFreq3.Text = arr24[0];
                this.txtConfigLinearError3.Text = arr24[1];
                string[] arr25 = sr.ReadLine().Split(seperator.ToCharArray());
                arr25[0] = arr25[0].Replace('.', ',');
                arr25[1] = arr25[1].Replace('.', ',');
                this.txtConfigLinearFreq4.Text = arr25[0];
                this.txtConfigLinearError4.Text = arr25[1];
                string[] arr26 = sr.ReadLine().Split(seperator.ToCharArray());
                arr26[0] = arr26[0].Replace('.', ',');
                arr26[1] = arr26[1].Replace('.', ',');
                this.txtConfigLinearFreq5.Text = arr26[0];
                this.txtConfigLinearError5.Text = arr26[1];
                string[] arr27 = sr.ReadLine().Split(seperator.ToCharArray());
                arr27[0] = arr27[0].Replace('.', ',');
                arr27[1] = arr27[1].Replace('.', ',');
                this.txtConfigLinearFreq6.Text = arr27[0];
                this.txtConfigLinearError6.Text = arr27[1];
                string[] arr28 = sr.ReadLine().Split(seperator.ToCharArray());
                arr28[0] = arr28[0].Replace('.', ',');
                arr28[1] = arr28[1].Replace('.', ',');
                this.txtConfigLinearFreq7.Text = arr28[0];
                this.txtConfigLinearError7.Text = arr28[1];
                string[] arr29 = sr.ReadLine().Split(seperator.ToCharArray());
                arr29[0] = arr29[0].Replace('.', ',');
                arr29[1] = arr29[1].Replace('.', ',');
                this.txtConfigLinearFreq8.Text = arr29[0];
                this.txtConfigLinearError8.Text = arr29[1];
                string[] arr30 = sr.ReadLine().Split(seperator.ToCharArray());
                arr30[0] = arr30[0].Replace('.', ',');
                arr30[1] = arr30[1].Replace('.', ',');
                this.txtConfigLinearFreq9.Text = arr30[0];
                this.txtConfigLinearError9.Text = arr30[1];
                string[] arr31 = sr.ReadLine().Split(seperator.ToCharArray());
                arr31[0] = arr31[0].Replace('.', ',');
                arr31[1] = arr31[1].Replace('.', ',');
                this.txtConfigLinearFreq10.Text = arr31[0];
                // The last box filled. Reaching here means all 37 lines were present and every
                // value row had a comma.
                this.txtConfigLinearError10.Text = arr31[1];
                }
                catch (Exception exception)
                {
                // Any exception from reading or splitting lands here. Only its message is shown,
                // after the prefix Error:, and the handler then returns normally without
                // rethrowing.
                MessageBox.Show("Error: " + exception.Message);
                }
                finally
                {
                // Runs on success and on failure alike, so the file is not held open after the
                // handler returns.
                sr.Close();
                }
            }
            

        }

        /// <summary>
        /// The dBase menu's Open item only shows this notice; it opens no dialog and reads no file.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("For internal purposes only");
        }
    }
}
