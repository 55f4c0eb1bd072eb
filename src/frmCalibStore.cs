namespace EasyControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCalibStore : Form
    {
        private ProgressBar progressCalibStore;
        private Label lblCalibStore;
        private Button btnCancel;
        private Button btnOk;
        private Container components = null;

        public frmCalibStore()
        {
            this.InitializeComponent();
            // The controls are handed to RS232 only after InitializeComponent has created them.
            RS232.initProgBarCalibStore(this.progressCalibStore);
            RS232.initBtnCancelCalibStore(this.btnCancel);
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
                // Base disposal runs even if disposing the components throws.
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
                // Setting 0x200 (CS_NOCLOSE) greys out the title-bar close button, so the dialog
                // can only be left through its own buttons or code.
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        private void InitializeComponent()
        {
            this.progressCalibStore = new ProgressBar();
            this.lblCalibStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressCalibStore.Location = new Point(14, 37);
            this.progressCalibStore.Name = "progressCalibStore";
            this.progressCalibStore.Size = new Size(170, 0x17);
            this.progressCalibStore.TabIndex = 7;
            this.progressCalibStore.Visible = false;
            this.lblCalibStore.AutoSize = true;
            this.lblCalibStore.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCalibStore.Location = new Point(0x19, 9);
            this.lblCalibStore.Name = "lblCalibStore";
            this.lblCalibStore.Size = new Size(0x9f, 0x10);
            this.lblCalibStore.TabIndex = 6;
            this.lblCalibStore.Text = "Store the new values?";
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
            base.Controls.Add(this.progressCalibStore);
            base.Controls.Add(this.lblCalibStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCalibStore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Store Calibration";
            base.TextChanged += new EventHandler(this.btnCancelTextChanged);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string tbn = DateTime.Now.ToString("dd.MM.");
            this.progressCalibStore.Visible = true;
            // Minimum is set before Value, because Value must stay inside the range. With a range
            // of 1 to 4 and step 1, three steps fill the bar: the two parts of today's date as the
            // calibration date, then STORE_CALIB. RS232 sends the second part and the store.
            this.progressCalibStore.Minimum = 1;
            this.progressCalibStore.Maximum = 4;
            this.progressCalibStore.Value = 1;
            this.progressCalibStore.Step = 1;
            RS232.send_data(RS232.CALIB_DATE_SET_1, tbn);
        }

        public void closeCalibStoreForm()
        {
            base.Close();
        }

        public void resetProgressBarValue()
        {
            this.progressCalibStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        /// <summary>
        /// This handler is wired to both the cancel button's and the form's TextChanged, so
        /// setBtnCancelText or any title change closes the dialog. Setting the text it already has
        /// raises no event.
        /// </summary>
        private void btnCancelTextChanged(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
