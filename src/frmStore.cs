/*
 * A confirmation dialog that runs a store sequence and follows its progress. The constructor sets
 * the title, sizes the bar to the step count and keeps the action. Store shows the bar at its
 * minimum and runs the action, and RS232 steps the bar. Changing either the Cancel button's text
 * or the form's own title closes the dialog.
 */
namespace EasyControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The store dialog of frmLinStore, frmSetupStore and frmCalibStore, laid out as
    /// frmKfactorStore: Store shows the bar and sends the first command of the sequence; RS232
    /// sends the others, steps the bar per answer and closes the dialog through the Cancel
    /// button's text.
    /// </summary>
    public class frmStore : Form
    {
        protected ProgressBar progressStore;
        protected Button btnCancel;
        private Label lblStore;
        private Button btnOk;
        private Action store;

        /// <summary>
        /// steps is the number of answers that fill the bar; store sends the first command.
        /// </summary>
        public frmStore(string title, int steps, Action store)
        {
            this.InitializeComponent();
            this.Text = title;
            // Minimum and Step are both 1, so a bar of steps + 1 fills after steps answers:
            // frmCalibStore's 3 take it from 1 to 4.
            this.progressStore.Maximum = steps + 1;
            this.store = store;
            // This is subscribed only after the title is set above; otherwise setting the title
            // would close the dialog at once.
            base.TextChanged += new EventHandler(this.btnCancelTextChanged);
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

        private void InitializeComponent()
        {
            this.progressStore = new ProgressBar();
            this.lblStore = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.progressStore.Location = new Point(14, 37);
            this.progressStore.Name = "progressStore";
            this.progressStore.Size = new Size(170, 0x17);
            this.progressStore.TabIndex = 7;
            this.progressStore.Visible = false;
            this.progressStore.Minimum = 1;
            this.progressStore.Step = 1;
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblStore.Location = new Point(0x19, 9);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new Size(0x9f, 0x10);
            this.lblStore.TabIndex = 6;
            this.lblStore.Text = "Store the new values?";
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
            base.Controls.Add(this.progressStore);
            base.Controls.Add(this.lblStore);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.progressStore.Visible = true;
            this.progressStore.Value = 1;
            this.store();
        }

        public void resetProgressBarValue()
        {
            this.progressStore.Value = 1;
        }

        public void setBtnCancelText(string st)
        {
            this.btnCancel.Text = st;
        }

        /// <summary>
        /// Wired to both the cancel button's and the form's TextChanged, so setBtnCancelText
        /// closes the dialog.
        /// </summary>
        private void btnCancelTextChanged(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
