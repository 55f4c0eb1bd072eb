namespace EasyControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmLinStore : Form
    {
        private ProgressBar progressLinStore;
        private Label lblLinStore;
        private Button btnCancel;
        private Button btnOk;
        private Container components = null;

        public frmLinStore()
        {
            this.InitializeComponent();
            // The controls are handed to RS232 only after InitializeComponent has created them.
            RS232.initProgBarLinStore(this.progressLinStore);
            RS232.initBtnCancelLinStore(this.btnCancel);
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLinStore));
            this.progressLinStore = new ProgressBar();
            this.lblLinStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressLinStore.Location = new Point(14, 37);
            this.progressLinStore.Name = "progressLinStore";
            this.progressLinStore.Size = new Size(170, 0x17);
            this.progressLinStore.TabIndex = 7;
            this.progressLinStore.Visible = false;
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
            base.Controls.Add(this.progressLinStore);
            base.Controls.Add(this.lblLinStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmLinStore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Store Linearization";
            base.TextChanged += new EventHandler(this.btnCancelTextChanged);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// RS232 sends the ten points, the on/off state and STORE_LIN one after another, stepping
        /// the bar on each answer: twelve steps fill the range of 1 to 13.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.progressLinStore.Visible = true;
            this.progressLinStore.Minimum = 1;
            this.progressLinStore.Maximum = 13;
            this.progressLinStore.Value = 1;
            this.progressLinStore.Step = 1;
            RS232.send_SET_LINEAR_FREQ(1);
        }

        public void closeLinStoreForm()
        {
            base.Close();
        }

        public void resetProgressBarValue()
        {
            this.progressLinStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        /// <summary>
        /// This handler is wired to both the cancel button's and the form's TextChanged, so
        /// setBtnCancelText or any title change closes the dialog.
        /// </summary>
        private void btnCancelTextChanged(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
