/*
 * Asks for the service password before the Calibrate dialog opens. btnOk_Click checks the entry
 * against the configured password; on a miss it shows a message and leaves the dialog open. On a
 * match it puts the device in communication mode, opens the owner's Calibrate dialog modally and
 * closes itself once that dialog returns. setTxtPassword lets callers fill the entry without
 * typing.
 */
namespace EasyControl
{
    using System;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmPassword : Form
    {
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnCancel;
        private Button btnOk;

        public frmPassword()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(14, 15);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new Point(80, 12);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(110, 20);
            this.txtPassword.TabIndex = 0;
            this.btnOk.Location = new Point(14, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(120, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(206, 85);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmPassword";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Password";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The entry must equal the service password of the program's settings (appSettings key
        /// ServicePassword). The settings ship without one, and while none is set every entry is
        /// refused. A correct entry opens the owner's Calibrate dialog the way Form1 opens its
        /// dialogs: the mode is sent first, and cmd names the request the device's answer starts.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string password = ConfigurationManager.AppSettings["ServicePassword"];
            // The empty-setting check comes first, so an empty entry can never match a missing or
            // empty setting.
            if (String.IsNullOrEmpty(password) || (this.txtPassword.Text != password))
            {
                MessageBox.Show(String.IsNullOrEmpty(password) ? "No service password is set" : "Wrong password", "Calibrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            RS232.send_COM_MODE_SET();
            RS232.cmd = RS232.CALIB_DATE_GET_1;
            ((Form1)base.Owner)._frmCalibrate.ShowDialog(base.Owner);
            base.Close();
        }

        public void setTxtPassword(string password)
        {
            this.txtPassword.Text = password;
        }
    }
}
