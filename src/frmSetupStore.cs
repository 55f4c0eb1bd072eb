namespace EasyControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks before the setup values of frmSetupRENRORIX are stored, as frmKfactorStore does for
    /// the K-factor. Store sends the first setup value; RS232 sends the others, steps the bar per
    /// answer, ends with STORE_SETUP and closes the dialog through the Cancel button's text.
    /// </summary>
    public class frmSetupStore : Form
    {
        private ProgressBar progressSetupStore;
        private Label lblSetupStore;
        private Button btnCancel;
        private Button btnOk;

        public frmSetupStore()
        {
            this.InitializeComponent();
            RS232.initProgBarSetupStore(this.progressSetupStore);
            RS232.initBtnCancelSetupStore(this.btnCancel);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= 0x200;  // CS_NOCLOSE
                return createParams;
            }
        }

        private void InitializeComponent()
        {
            this.progressSetupStore = new ProgressBar();
            this.lblSetupStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressSetupStore.Location = new Point(14, 37);
            this.progressSetupStore.Name = "progressSetupStore";
            this.progressSetupStore.Size = new Size(170, 0x17);
            this.progressSetupStore.TabIndex = 7;
            this.progressSetupStore.Visible = false;
            this.lblSetupStore.AutoSize = true;
            this.lblSetupStore.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSetupStore.Location = new Point(0x19, 9);
            this.lblSetupStore.Name = "lblSetupStore";
            this.lblSetupStore.Size = new Size(0x9f, 0x10);
            this.lblSetupStore.TabIndex = 6;
            this.lblSetupStore.Text = "Store the new values?";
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
            base.Controls.Add(this.progressSetupStore);
            base.Controls.Add(this.lblSetupStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetupStore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Store Setup";
            base.TextChanged += new EventHandler(this.btnCancelTextChanged);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string tbn = "";
            this.progressSetupStore.Visible = true;
            // Fifteen answers fill the bar: fourteen setup values and STORE_SETUP.
            this.progressSetupStore.Minimum = 1;
            this.progressSetupStore.Maximum = 16;
            this.progressSetupStore.Value = 1;
            this.progressSetupStore.Step = 1;
            RS232.send_data(0x304d, tbn);
        }

        public void resetProgressBarValue()
        {
            this.progressSetupStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        private void btnCancelTextChanged(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
