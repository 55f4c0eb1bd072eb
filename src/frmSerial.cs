/*
 * Lets the user pick a serial port from a drop-down list whose items come in through getCmbSerial,
 * because InitializeComponent adds none. OK passes the chosen item's text to the owning Form1 and
 * closes with DialogResult.OK. Cancel closes without a change.
 */
namespace EasyControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSerial : Form
    {
        private Label lblSerial;
        private ComboBox cmbSerial;
        private Button btnOk;
        private Button btnCancel;

        public frmSerial()
        {
            this.InitializeComponent();
        }

        public ComboBox getCmbSerial()
        {
            return this.cmbSerial;
        }

        private void InitializeComponent()
        {
            this.lblSerial = new Label();
            this.cmbSerial = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new Point(12, 15);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new Size(0x3c, 13);
            this.lblSerial.TabIndex = 0;
            this.lblSerial.Text = "Serial Port";
            this.cmbSerial.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSerial.FormattingEnabled = true;
            this.cmbSerial.Location = new Point(0x56, 12);
            this.cmbSerial.Name = "cmbSerial";
            this.cmbSerial.Size = new Size(0x79, 0x15);
            this.cmbSerial.TabIndex = 1;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(12, 0x30);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x84, 0x30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0xdb, 0x53);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.cmbSerial);
            base.Controls.Add(this.lblSerial);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSerial";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Serial Port";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Hands the chosen port to the owner, Form1, and enables Com > Connect. With nothing
        /// chosen nothing changes. Com > Serial Port is disabled while connected, so the port is
        /// only set while disconnected.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is empty or nothing was picked.
            if (this.cmbSerial.SelectedItem != null)
            {
                ((Form1)base.Owner).setComPort(this.cmbSerial.SelectedItem.ToString());
                ((Form1)base.Owner).setMnuComConnect(true);
            }
        }
    }
}
