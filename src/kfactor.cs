/*
 * Windows Forms dialogs for editing a K-factor, flow unit and cut-off frequency, for storing those
 * values and a configuration, and for showing the serial buffers, all through the static RS232
 * class. The editor and both store dialogs hand their controls to RS232 in their constructors, and
 * their buttons only send command codes. None of the forms advances its own progress bar. The
 * store dialogs close when their Cancel button's caption changes, which whoever holds that button
 * can trigger. frmKFactor creates the store and setup dialogs and shows them modally, while
 * frmRS232 reads RS232's buffers only when asked.
 */
namespace EasyControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmKfactorStore : Form
    {
        private ProgressBar progressKfactorStore;
        private Label lblLinStore;
        private Button btnCancel;
        private Button btnOk;
        private Container components = null;

        public frmKfactorStore()
        {
            this.InitializeComponent();
            // Passing the progress bar and Cancel button to RS232 lets code outside this form move
            // the bar and, by changing the button's caption, close the dialog through
            // btnCancelTextChanged.
            RS232.initProgBarKfactorStore(this.progressKfactorStore);
            RS232.initBtnCancelKfactorStore(this.btnCancel);
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// The finally block makes base.Dispose run even if disposing components throws; with
        /// disposing false, the components step is skipped.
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

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs one bit into the inherited class style instead of replacing it, so the base
                // form's other class styles are kept.
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        /// <summary>
        /// The form's own TextChanged is wired to the same handler as the Cancel button's, so
        /// changing either caption closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmKfactorStore));
            this.progressKfactorStore = new ProgressBar();
            this.lblLinStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressKfactorStore.Location = new Point(14, 37);
            this.progressKfactorStore.Name = "progressKfactorStore";
            this.progressKfactorStore.Size = new Size(170, 0x17);
            this.progressKfactorStore.TabIndex = 7;
            this.progressKfactorStore.Visible = false;
            this.lblLinStore.AutoSize = true;
            this.lblLinStore.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLinStore.Location = new Point(0x19, 9);
            this.lblLinStore.Name = "lblLinStore";
            this.lblLinStore.Size = new Size(0x9f, 0x10);
            this.lblLinStore.TabIndex = 6;
            this.lblLinStore.Text = "Store the new values?";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x73, 0x4e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x45, 0x17);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TextChanged += new EventHandler(this.btnCancelTextChanged);
            this.btnOk.Location = new Point(14, 0x4e);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 0x17);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Store";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xce, 0x7b);
            base.Controls.Add(this.progressKfactorStore);
            base.Controls.Add(this.lblLinStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmKfactorStore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Store K-Factor";
            base.TextChanged += new EventHandler(this.btnCancelTextChanged);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Shows the bar with range 1 to 4 and step 1, then sends the set command with an empty
        /// payload; nothing in this form advances the bar after that.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.progressKfactorStore.Visible = true;
            this.progressKfactorStore.Minimum = 1;
            this.progressKfactorStore.Maximum = 4;
            this.progressKfactorStore.Value = 1;
            this.progressKfactorStore.Step = 1;
            RS232.send_data(RS232.KFACTOR_FLOWDIM_SET, "");
        }

        public void closeLinStoreForm()
        {
            base.Close();
        }

        /// <summary>
        /// 1 is the minimum set by a Store click; before any click the bar's default minimum of 0
        /// applies, so 1 is still in range.
        /// </summary>
        public void resetProgressBarValue()
        {
            this.progressKfactorStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        /// <summary>
        /// Runs on every caption change, for example from setBtnCancelText with a new string, and
        /// closes the form; for a modal dialog this ends ShowDialog.
        /// </summary>
        private void btnCancelTextChanged(object sender, EventArgs e)
        {
            base.Close();
        }
    }

    public class frmKFactor : Form
    {
        private Label lblFreqDim;
        private Label lblFreqCut;
        private NumericUpDown numFreqCut;
        public frmSetupRENRORIX _frmSetupRENRORIX;
        public frmKfactorStore _frmKfactorStore;
        private Label lblFlowDim;
        private ComboBox cmbFlowDim;
        private Label lblDimKFactor;
        private Label lblKFactor;
        private NumericUpDown numKFactor;
        private Button btnOk;
        private Button btnCancel;
        private Button btnStore;
        private Container components = null;

        /// <summary>
        /// Both child dialogs are created once here; each Store click replaces the store dialog,
        /// but every Ok reuses the same setup dialog.
        /// </summary>
        public frmKFactor()
        {
            this.InitializeComponent();
            this._frmSetupRENRORIX = new frmSetupRENRORIX();
            this._frmKfactorStore = new frmKfactorStore();
            // These three controls reach the serial code only through RS232; no handler in this
            // form reads their values itself.
            RS232.initKFactor(this.numKFactor);
            RS232.initCmbFlowDim(this.cmbFlowDim);
            RS232.initNumFreqCut(this.numFreqCut);
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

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
        /// The int arrays follow the decimal(int[]) layout: a low word of 1 with scale 3 in bits[3]
        /// gives an increment of 0.001, 0x186a0 gives a maximum of 100000, and the minimum and
        /// start value are 1. numFreqCut gets the same 0.001 step, a maximum of 300 and the default
        /// minimum of 0. The flow unit list has 56 entries: mass units first, six per time base (s,
        /// min, h, d), then volume units, eight per time base.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmKFactor));
            this.lblFlowDim = new Label();
            this.cmbFlowDim = new ComboBox();
            this.lblDimKFactor = new Label();
            this.lblKFactor = new Label();
            this.numKFactor = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnStore = new Button();
            this.lblFreqDim = new Label();
            this.lblFreqCut = new Label();
            this.numFreqCut = new NumericUpDown();
            this.numKFactor.BeginInit();
            this.numFreqCut.BeginInit();
            base.SuspendLayout();
            this.lblFlowDim.AutoSize = true;
            this.lblFlowDim.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFlowDim.Location = new Point(0x43, 0x3f);
            this.lblFlowDim.Name = "lblFlowDim";
            this.lblFlowDim.Size = new Size(0x42, 0x10);
            this.lblFlowDim.TabIndex = 70;
            this.lblFlowDim.Text = "Flow Dim.";
            this.cmbFlowDim.FormattingEnabled = true;
            this.cmbFlowDim.Items.AddRange(new object[] { "g/s", "kg/s", "lbs/s", "oz/s", "t/s", "st/s", "g/min", "kg/min", "lb/min", "oz/min", "t/min", "st/min", "g/h", "kg/h", "lbs/h", "oz/h", "t/h", "st/h", "g/d", "kg/d", 
                "lbs/d", "oz/d", "t/d", "st/d", "cc/s", "l/s", "m3/s", "US gal/s", "US fl.oz./s", "UK gal/s", "bbl/s", "ft3/s", "cc/min", "l/min", "m3/min", "US gal/min", "US fl.oz./min", "UK gal/min", "bbl/min", "ft3/min", "cc/h", "l/h", 
                "m3/h", "US gal/h", "US fl.oz./h", "UK gal/h", "bbl/h", "ft3/h", "cc/d", "l/d", "m3/d", "US gal/d", "US fl.oz./d", "UK gal/d", "bbl/d", "ft3/d"
             });
            this.cmbFlowDim.Location = new Point(0x8b, 0x3e);
            this.cmbFlowDim.Name = "cmbFlowDim";
            this.cmbFlowDim.Size = new Size(0x59, 0x15);
            this.cmbFlowDim.TabIndex = 0x47;
            this.cmbFlowDim.Text = "g/s";
            this.lblDimKFactor.AutoSize = true;
            this.lblDimKFactor.Location = new Point(0xea, 0x1b);
            this.lblDimKFactor.Name = "lblDimKFactor";
            this.lblDimKFactor.Size = new Size(0x2b, 13);
            this.lblDimKFactor.TabIndex = 0x45;
            this.lblDimKFactor.Text = "pulse/L";
            this.lblKFactor.AutoSize = true;
            this.lblKFactor.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblKFactor.Location = new Point(0x43, 0x18);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.Size = new Size(0x3a, 0x10);
            this.lblKFactor.TabIndex = 0x44;
            this.lblKFactor.Text = "K-Factor";
            this.numKFactor.DecimalPlaces = 3;
            int[] bits = new int[4];
            bits[0] = 1;
            bits[3] = 0x30000;
            this.numKFactor.Increment = new decimal(bits);
            this.numKFactor.Location = new Point(0x8b, 0x18);
            int[] numArray2 = new int[4];
            numArray2[0] = 0x186a0;
            this.numKFactor.Maximum = new decimal(numArray2);
            int[] numArray3 = new int[4];
            numArray3[0] = 1;
            this.numKFactor.Minimum = new decimal(numArray3);
            this.numKFactor.Name = "numKFactor";
            this.numKFactor.Size = new Size(0x59, 20);
            this.numKFactor.TabIndex = 0x43;
            int[] numArray4 = new int[4];
            numArray4[0] = 1;
            this.numKFactor.Value = new decimal(numArray4);
            this.numKFactor.ValueChanged += new EventHandler(this.numKFactor_ValueChanged);
            this.btnOk.Location = new Point(0x22, 0x8a);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0x48;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x7d, 0x8a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0x49;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnStore.Location = new Point(0xd8, 0x8a);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new Size(0x4b, 0x17);
            this.btnStore.TabIndex = 0x4a;
            this.btnStore.Text = "Store";
            this.btnStore.UseVisualStyleBackColor = true;
            this.btnStore.Click += new EventHandler(this.btnStore_Click);
            this.lblFreqDim.AutoSize = true;
            this.lblFreqDim.Location = new Point(0xea, 0x66);
            this.lblFreqDim.Name = "lblFreqDim";
            this.lblFreqDim.Size = new Size(0x14, 13);
            this.lblFreqDim.TabIndex = 0x4d;
            this.lblFreqDim.Text = "Hz";
            this.lblFreqCut.AutoSize = true;
            this.lblFreqCut.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFreqCut.Location = new Point(0x43, 0x63);
            this.lblFreqCut.Name = "lblFreqCut";
            this.lblFreqCut.Size = new Size(0x2e, 0x10);
            this.lblFreqCut.TabIndex = 0x4c;
            this.lblFreqCut.Text = "Cut Off";
            this.numFreqCut.DecimalPlaces = 3;
            int[] numArray5 = new int[4];
            numArray5[0] = 1;
            numArray5[3] = 0x30000;
            this.numFreqCut.Increment = new decimal(numArray5);
            this.numFreqCut.Location = new Point(0x8b, 0x63);
            int[] numArray6 = new int[4];
            numArray6[0] = 300;
            this.numFreqCut.Maximum = new decimal(numArray6);
            this.numFreqCut.Name = "numFreqCut";
            this.numFreqCut.Size = new Size(0x59, 20);
            this.numFreqCut.TabIndex = 0x4b;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x138, 0xb7);
            base.Controls.Add(this.lblFreqDim);
            base.Controls.Add(this.lblFreqCut);
            base.Controls.Add(this.numFreqCut);
            base.Controls.Add(this.btnStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblFlowDim);
            base.Controls.Add(this.cmbFlowDim);
            base.Controls.Add(this.lblDimKFactor);
            base.Controls.Add(this.lblKFactor);
            base.Controls.Add(this.numKFactor);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmKFactor";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "K-Factor";
            this.numKFactor.EndInit();
            this.numFreqCut.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Because btnCancel is also the form's CancelButton, pressing Escape clicks it as well, so
        /// the reset command is sent before the form closes in both cases.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            RS232.send_data(RS232.COM_MODE_RESET, "");
            base.Close();
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            // Each click disposes the last store dialog and builds a new one, so its constructor
            // hands that instance's controls to RS232.
            this._frmKfactorStore.Dispose();
            this._frmKfactorStore =new frmKfactorStore();
            this._frmKfactorStore.resetProgressBarValue();
            // ShowDialog blocks until the store dialog closes, so the caption is set back to
            // "Cancel" only after that.
            this._frmKfactorStore.ShowDialog(this);
            this._frmKfactorStore.setBtnCancelText("Cancel");
        }

        private void numKFactor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// flagSetupMask is set before the get command goes out; the setup dialog is then shown
        /// modally, and this form closes only after that dialog returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            RS232.flagSetupMask = 1;
            RS232.send_data(RS232.KFACTOR_FLOWDIM_GET, "");
            this._frmSetupRENRORIX.ShowDialog(this);
            base.Close();
        }
    }

    public class frmRS232 : Form
    {
        private TextBox txtReceive;
        private TextBox txtTransmit;
        private Label label1;
        private Label label2;
        private Button btnUpdate;
        private Button btnCancel;
        private Container components = null;

        public frmRS232()
        {
            this.InitializeComponent();
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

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

        private void InitializeComponent()
        {
            this.txtReceive = new TextBox();
            this.txtTransmit = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnUpdate = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.txtReceive.Location = new Point(30, 0x21);
            this.txtReceive.Name = "txtReceive";
            this.txtReceive.Size = new Size(0xd1, 20);
            this.txtReceive.TabIndex = 0;
            this.txtTransmit.Location = new Point(30, 0x51);
            this.txtTransmit.Name = "txtTransmit";
            this.txtTransmit.Size = new Size(0xd1, 20);
            this.txtTransmit.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x1b, 0x11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4e, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Receive Buffer";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x1b, 0x41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4e, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Transmit Buffer";
            this.btnUpdate.Location = new Point(0x29, 0x6b);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x4b, 0x17);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x89, 0x6b);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0xfb, 140);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtTransmit);
            base.Controls.Add(this.txtReceive);
            base.Name = "frmRS232";
            this.Text = "RS232";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Copies a snapshot of RS232's receive buffer and transmit string; the boxes do not follow
        /// later traffic until the next click.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.txtReceive.Text = RS232.getRxBuffer();
            this.txtTransmit.Text = RS232.TxString;
        }
    }

    /// <summary>
    /// Works like frmKfactorStore but with a progress range of 1 to 36 and the device-description
    /// set command; only the Cancel button's caption, not the form's own, is wired to close it.
    /// </summary>
    public class frmConfigStore : Form
    {
        private ProgressBar progressConfigStore;
        private Label lblSetupStore;
        private Button btnCancel;
        private Button btnOk;
        private Container components = null;

        public frmConfigStore()
        {
            this.InitializeComponent();
            RS232.initProgBarConfigStore(this.progressConfigStore);
            RS232.initBtnCancelConfigStore(this.btnCancel);
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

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

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmConfigStore));
            this.progressConfigStore = new ProgressBar();
            this.lblSetupStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressConfigStore.Location = new Point(14, 0x2f);
            this.progressConfigStore.Name = "progressConfigStore";
            this.progressConfigStore.Size = new Size(170, 0x17);
            this.progressConfigStore.TabIndex = 15;
            this.progressConfigStore.Visible = false;
            this.lblSetupStore.AutoSize = true;
            this.lblSetupStore.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSetupStore.Location = new Point(0x19, 0x13);
            this.lblSetupStore.Name = "lblSetupStore";
            this.lblSetupStore.Size = new Size(0x9f, 0x10);
            this.lblSetupStore.TabIndex = 14;
            this.lblSetupStore.Text = "Store the new values?";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x73, 0x58);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x45, 0x17);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TextChanged += new EventHandler(this.btnCancelConfigStore);
            this.btnOk.Location = new Point(14, 0x58);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 0x17);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Store";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xce, 0x7b);
            base.Controls.Add(this.progressConfigStore);
            base.Controls.Add(this.lblSetupStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmConfigStore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmConfigStore";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void resetProgressBarValue()
        {
            this.progressConfigStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.progressConfigStore.Visible = true;
            this.progressConfigStore.Minimum = 1;
            this.progressConfigStore.Maximum = 0x24;
            this.progressConfigStore.Value = 1;
            this.progressConfigStore.Step = 1;
            RS232.send_data(RS232.DEVICE_DESCR_1_SET_1, "");
        }

        private void btnCancelConfigStore(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
