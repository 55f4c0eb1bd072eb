/*
 * Shows an About dialog whose labels take the executing assembly's name and version once
 * InitializeComponent has created them.
 */
namespace EasyControl
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class frmAbout : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnOk;

        public frmAbout()
        {
            this.InitializeComponent();
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.lblName.Text = assembly.Name;
            this.lblVersion.Text = "Version " + assembly.Version;
        }

        /// <summary>
        /// OK is both the accept and the cancel button, so Enter and Escape each close the dialog
        /// with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblName.Location = new Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x5a, 0x10);
            this.lblName.TabIndex = 0;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 0x24);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x5a, 13);
            this.lblVersion.TabIndex = 1;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(0x4f, 0x44);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnOk;
            base.ClientSize = new Size(0xe9, 0x67);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.lblName);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAbout";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
