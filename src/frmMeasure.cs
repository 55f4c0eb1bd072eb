/*
 * Shows the device's frequency in a read-only box while the device is in measure mode. The
 * constructor hands the text box and both one-second timers to RS232. Each graphTimer tick sends
 * COM_MODE_SET_1 and sets cmd to GET_FREQ. Closing the form sends COM_MODE_RESET and stops both
 * timers.
 */
namespace EasyControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmMeasure : Form
    {
        private Label lblFreq;
        private TextBox txtFreq;
        private Label lblFreqDim;
        private Button btnReturn;
        private Timer measureTimer;
        public Timer graphTimer;

        public frmMeasure()
        {
            this.InitializeComponent();
            RS232.initFreq(this.txtFreq);
            RS232.initMeasureTimer(this.measureTimer);
            RS232.initMeasureGraphTimer(this.graphTimer);
        }

        /// <summary>
        /// Form1 starts graphTimer when it opens the dialog; each tick asks for the frequency again.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFreq = new Label();
            this.txtFreq = new TextBox();
            this.lblFreqDim = new Label();
            this.btnReturn = new Button();
            this.measureTimer = new Timer();
            this.graphTimer = new Timer();
            base.SuspendLayout();
            this.lblFreq.AutoSize = true;
            this.lblFreq.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFreq.Location = new Point(0x18, 0x1b);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new Size(0x45, 0x10);
            this.lblFreq.TabIndex = 0;
            this.lblFreq.Text = "Frequency";
            this.txtFreq.Location = new Point(0x6e, 0x18);
            this.txtFreq.Name = "txtFreq";
            this.txtFreq.ReadOnly = true;
            this.txtFreq.Size = new Size(0x64, 20);
            this.txtFreq.TabIndex = 1;
            this.lblFreqDim.AutoSize = true;
            this.lblFreqDim.Location = new Point(0xd8, 0x1b);
            this.lblFreqDim.Name = "lblFreqDim";
            this.lblFreqDim.Size = new Size(0x14, 13);
            this.lblFreqDim.TabIndex = 2;
            this.lblFreqDim.Text = "Hz";
            this.btnReturn.Location = new Point(0x6e, 0x48);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x88, 0x17);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "Return to main menu";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.measureTimer.Interval = 1000;
            this.graphTimer.Interval = 1000;
            this.graphTimer.Tick += new EventHandler(this.graphTimer_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x110, 0x6e);
            base.Controls.Add(this.lblFreq);
            base.Controls.Add(this.txtFreq);
            base.Controls.Add(this.lblFreqDim);
            base.Controls.Add(this.btnReturn);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMeasure";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Measure";
            base.FormClosed += new FormClosedEventHandler(this.frmMeasure_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void graphTimer_Tick(object sender, EventArgs e)
        {
            // The mode command goes out before cmd is set, matching the order the other dialogs
            // use.
            RS232.send_data(RS232.COM_MODE_SET_1, "");
            RS232.cmd = RS232.GET_FREQ;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // FormClosed leaves the measure mode and stops the timers.
            base.Close();
        }

        private void frmMeasure_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for the Return button and for the title bar's close alike, so either way leaves
            // measure mode.
            RS232.send_data(RS232.COM_MODE_RESET, "");
            this.measureTimer.Stop();
            this.graphTimer.Stop();
        }
    }
}
