/*
 * A fixed-size dialog that shows flow readings and sends display settings to a device through the
 * static RS232 class. The constructor builds the controls, passes several of them to RS232 init
 * calls, and creates a one-second timer whose tick sends COM_MODE_SET_1 and sets RS232.cmd to
 * GET_FLOW; the timer is public and is not started in this class. Each settings handler loads one
 * byte into the transmit buffer with setTxBuffer and then calls send_data with a command code.
 * Closing the form sends COM_MODE_RESET and stops the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace EasyControl
{
    public class frmDisplay : Form
    {
		public byte dec_point;
        private System.Windows.Forms.CheckBox chkKeyReset;
        private System.Windows.Forms.Button btnTotalReset;
        public System.Windows.Forms.Timer valuesTimer;
        private System.Windows.Forms.RichTextBox rtxtFlow;
        private System.Windows.Forms.RichTextBox rtxtTotal;
        private System.Windows.Forms.RichTextBox rtxtTemp;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.ComboBox cmbTotalDim;
        private System.Windows.Forms.NumericUpDown numFlowFilter;
        private System.Windows.Forms.Button btnFlowFilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.GroupBox grpMeasure;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFlowDecPoint;
        private System.Windows.Forms.MaskedTextBox mtxtFlowDecPoint;
        private System.ComponentModel.Container components;
        
        #region Costruttore e Destruttore

        public frmDisplay()
        {
            
            
            // If any step fails, the partly built form is disposed before the exception is
            // rethrown unchanged to the caller.
            try{

                InitializeComponent();

                // These calls must follow InitializeComponent, because the controls are still null
                // before it runs.
                RS232.initRtxtFlow(rtxtFlow);
                RS232.initCmbTotalDim(cmbTotalDim);
                RS232.initRtxtTotal(rtxtTotal);
                RS232.initRtxtTemp(rtxtTemp);
                RS232.initMtxtFlowDecPoint(mtxtFlowDecPoint);
                RS232.initNumFlowFilter(numFlowFilter);
                // The CheckedChanged handler is already attached, so if this call changes the box,
                // chkKeyReset_CheckedChanged runs and sends KEY_RESET_SET during construction.
                RS232.initChkKeyReset(chkKeyReset);

                valuesTimer = new System.Windows.Forms.Timer();
                valuesTimer.Interval = 1000;
                valuesTimer.Tick += new System.EventHandler(valuesTimer_Tick);


            }catch (Exception){
                base.Dispose(true);
                throw;
            }


		}

		/// <summary>
		/// The mode command is sent first, and RS232.cmd is set to GET_FLOW only after send_data
		/// returns.
		/// </summary>
		public void valuesTimer_Tick(object sender, EventArgs e) {
            RS232.send_data(RS232.COM_MODE_SET_1, "");
            RS232.cmd = RS232.GET_FLOW;
        }
	
		private void DisposeComponents(){
			if (components != null) components.Dispose();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base form is disposed even if disposing
                // components throws.
                try
                {
                    DisposeComponents();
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


        //
        //===============================================
        //
        //  disabilitazione del pulsante di chiusura della finestra
        //
        //===============================================
        //
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams par = base.CreateParams;

                // The OR adds the 0x200 class style while keeping every style the base form
                // already set.
                par.ClassStyle |= 0x200;

                return par;
            }
        }

        #endregion

        #region InitializeComponent

        //
        //===============================================
        //
        //      InitializeComponent
        //
        //===============================================
        //
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisplay));
            this.rtxtFlow = new System.Windows.Forms.RichTextBox();
            this.rtxtTotal = new System.Windows.Forms.RichTextBox();
            this.rtxtTemp = new System.Windows.Forms.RichTextBox();
            this.lblFlow = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.cmbTotalDim = new System.Windows.Forms.ComboBox();
            this.numFlowFilter = new System.Windows.Forms.NumericUpDown();
            this.btnFlowFilter = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.btnTotalReset = new System.Windows.Forms.Button();
            this.chkKeyReset = new System.Windows.Forms.CheckBox();
            this.mtxtFlowDecPoint = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFlowDecPoint = new System.Windows.Forms.Button();
            this.grpMeasure = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowFilter)).BeginInit();
            this.grpSettings.SuspendLayout();
            this.grpMeasure.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtxtFlow
            // 
            this.rtxtFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtFlow.Location = new System.Drawing.Point(84, 19);
            this.rtxtFlow.Name = "rtxtFlow";
            this.rtxtFlow.Size = new System.Drawing.Size(166, 33);
            this.rtxtFlow.TabIndex = 0;
            this.rtxtFlow.Text = "";
            // 
            // rtxtTotal
            // 
            this.rtxtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtTotal.Location = new System.Drawing.Point(84, 95);
            this.rtxtTotal.Name = "rtxtTotal";
            this.rtxtTotal.Size = new System.Drawing.Size(166, 33);
            this.rtxtTotal.TabIndex = 1;
            this.rtxtTotal.Text = "";
            this.rtxtTotal.Visible = false;
            // 
            // rtxtTemp
            // 
            this.rtxtTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtTemp.Location = new System.Drawing.Point(84, 173);
            this.rtxtTemp.Name = "rtxtTemp";
            this.rtxtTemp.Size = new System.Drawing.Size(166, 33);
            this.rtxtTemp.TabIndex = 2;
            this.rtxtTemp.Text = "";
            this.rtxtTemp.Visible = false;
            // 
            // lblFlow
            // 
            this.lblFlow.AutoSize = true;
            this.lblFlow.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlow.Location = new System.Drawing.Point(6, 16);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(72, 31);
            this.lblFlow.TabIndex = 3;
            this.lblFlow.Text = "Flow";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(6, 97);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(77, 31);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "Total";
            this.lblTotal.Visible = false;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.Location = new System.Drawing.Point(6, 175);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(81, 31);
            this.lblTemp.TabIndex = 5;
            this.lblTemp.Text = "Temp";
            this.lblTemp.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(196, 258);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(136, 23);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "Return to main menu";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // cmbTotalDim
            // 
            this.cmbTotalDim.FormattingEnabled = true;
            this.cmbTotalDim.Items.AddRange(new object[] {
            "g",
            "kg",
            "lb",
            "oz",
            "t",
            "st",
            "g",
            "kg",
            "lb",
            "oz",
            "t",
            "st",
            "g",
            "kg",
            "lb",
            "oz",
            "t",
            "st",
            "g",
            "kg",
            "lb",
            "oz",
            "t",
            "st",
            "cc",
            "l",
            "m3",
            "US gal",
            "US fl.oz.",
            "UK gal",
            "bbl",
            "ft3",
            "cc",
            "l",
            "m3",
            "US gal",
            "US fl.oz.",
            "UK gal",
            "bbl",
            "ft3",
            "cc",
            "l",
            "m3",
            "US gal",
            "US fl.oz.",
            "UK gal",
            "bbl",
            "ft3",
            "cc",
            "l",
            "m3",
            "US gal",
            "US fl.oz.",
            "UK gal",
            "bbl",
            "ft3"});
            this.cmbTotalDim.Location = new System.Drawing.Point(12, 260);
            this.cmbTotalDim.Name = "cmbTotalDim";
            this.cmbTotalDim.Size = new System.Drawing.Size(24, 21);
            this.cmbTotalDim.TabIndex = 7;
            this.cmbTotalDim.Visible = false;
            // 
            // numFlowFilter
            // 
            this.numFlowFilter.Location = new System.Drawing.Point(17, 32);
            this.numFlowFilter.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFlowFilter.Name = "numFlowFilter";
            this.numFlowFilter.Size = new System.Drawing.Size(83, 20);
            this.numFlowFilter.TabIndex = 86;
            this.numFlowFilter.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // btnFlowFilter
            // 
            this.btnFlowFilter.Location = new System.Drawing.Point(106, 32);
            this.btnFlowFilter.Name = "btnFlowFilter";
            this.btnFlowFilter.Size = new System.Drawing.Size(63, 20);
            this.btnFlowFilter.TabIndex = 85;
            this.btnFlowFilter.Text = "confirm";
            this.btnFlowFilter.UseVisualStyleBackColor = true;
            this.btnFlowFilter.Click += new System.EventHandler(this.btnFlowFilter_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Flow disp. filter";
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.btnTotalReset);
            this.grpSettings.Controls.Add(this.chkKeyReset);
            this.grpSettings.Controls.Add(this.mtxtFlowDecPoint);
            this.grpSettings.Controls.Add(this.label1);
            this.grpSettings.Controls.Add(this.btnFlowDecPoint);
            this.grpSettings.Controls.Add(this.label3);
            this.grpSettings.Controls.Add(this.numFlowFilter);
            this.grpSettings.Controls.Add(this.btnFlowFilter);
            this.grpSettings.Location = new System.Drawing.Point(274, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(256, 230);
            this.grpSettings.TabIndex = 87;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // btnTotalReset
            // 
            this.btnTotalReset.Enabled = false;
            this.btnTotalReset.Location = new System.Drawing.Point(17, 102);
            this.btnTotalReset.Name = "btnTotalReset";
            this.btnTotalReset.Size = new System.Drawing.Size(63, 20);
            this.btnTotalReset.TabIndex = 93;
            this.btnTotalReset.Text = "reset total";
            this.btnTotalReset.UseVisualStyleBackColor = true;
            this.btnTotalReset.Visible = false;
            this.btnTotalReset.Click += new System.EventHandler(this.btnTotalReset_Click);
            // 
            // chkKeyReset
            // 
            this.chkKeyReset.AutoSize = true;
            this.chkKeyReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKeyReset.Location = new System.Drawing.Point(164, 105);
            this.chkKeyReset.Name = "chkKeyReset";
            this.chkKeyReset.Size = new System.Drawing.Size(80, 17);
            this.chkKeyReset.TabIndex = 91;
            this.chkKeyReset.Text = "KeyReset";
            this.chkKeyReset.UseVisualStyleBackColor = true;
            this.chkKeyReset.Visible = false;
            this.chkKeyReset.CheckedChanged += new System.EventHandler(this.chkKeyReset_CheckedChanged);
            // 
            // mtxtFlowDecPoint
            // 
            this.mtxtFlowDecPoint.Location = new System.Drawing.Point(17, 71);
            this.mtxtFlowDecPoint.Name = "mtxtFlowDecPoint";
            this.mtxtFlowDecPoint.Size = new System.Drawing.Size(83, 20);
            this.mtxtFlowDecPoint.TabIndex = 90;
            this.mtxtFlowDecPoint.Text = "0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 87;
            this.label1.Text = "Flow dec. point";
            // 
            // btnFlowDecPoint
            // 
            this.btnFlowDecPoint.Location = new System.Drawing.Point(106, 71);
            this.btnFlowDecPoint.Name = "btnFlowDecPoint";
            this.btnFlowDecPoint.Size = new System.Drawing.Size(63, 20);
            this.btnFlowDecPoint.TabIndex = 88;
            this.btnFlowDecPoint.Text = "confirm";
            this.btnFlowDecPoint.UseVisualStyleBackColor = true;
            this.btnFlowDecPoint.Click += new System.EventHandler(this.btnFlowDecPoint_Click);
            // 
            // grpMeasure
            // 
            this.grpMeasure.Controls.Add(this.lblFlow);
            this.grpMeasure.Controls.Add(this.rtxtFlow);
            this.grpMeasure.Controls.Add(this.rtxtTotal);
            this.grpMeasure.Controls.Add(this.rtxtTemp);
            this.grpMeasure.Controls.Add(this.lblTemp);
            this.grpMeasure.Controls.Add(this.lblTotal);
            this.grpMeasure.Location = new System.Drawing.Point(12, 12);
            this.grpMeasure.Name = "grpMeasure";
            this.grpMeasure.Size = new System.Drawing.Size(256, 230);
            this.grpMeasure.TabIndex = 88;
            this.grpMeasure.TabStop = false;
            this.grpMeasure.Text = "Measuring";
            // 
            // frmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 295);
            this.Controls.Add(this.grpMeasure);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.cmbTotalDim);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(550, 320);
            this.MinimumSize = new System.Drawing.Size(550, 320);
            this.Name = "frmDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Display";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDisplay_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numFlowFilter)).EndInit();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpMeasure.ResumeLayout(false);
            this.grpMeasure.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

		#region Gestione pulsantiera

		//Torna al menu principale
		private void btnReturn_Click(object sender, EventArgs e)
		{
            // Close raises FormClosed, which sends the command and stops the timer again.
            this.valuesTimer.Stop();
			this.Close();
		}

		//Cambia il punto decimale del flow
		private void btnFlowDecPoint_Click(object sender, EventArgs e)
		{
			string stringa = this.mtxtFlowDecPoint.Text;

            // Only the four exact layouts are accepted, and the code sent is the number of digits
            // after the point plus one; for example "00.00" has two decimals and sends 3.
            if (stringa.CompareTo("0000") == 0)
			{
				dec_point = 1;
				RS232.setTxBuffer(1, RS232.DATA_BYTE0);
                RS232.send_data(RS232.FLOW_DP_SET, "");
			}
			else if (stringa.CompareTo("000.0") == 0)
			{
				dec_point = 2;
				RS232.setTxBuffer(2, RS232.DATA_BYTE0);
                RS232.send_data(RS232.FLOW_DP_SET, "");
			}
            else if (stringa.CompareTo("00.00") == 0)
			{
                dec_point = 3;
				RS232.setTxBuffer(3, RS232.DATA_BYTE0);
                RS232.send_data(RS232.FLOW_DP_SET, "");
			}
            else if (stringa.CompareTo("0.000") == 0)
			{
                dec_point = 4;
				RS232.setTxBuffer(4, RS232.DATA_BYTE0);
                RS232.send_data(RS232.FLOW_DP_SET, "");
			}
			else
			{
                // Any other text is rejected, and the device is asked for its current
                // decimal-point setting instead of being sent a new one.
                System.Windows.Forms.MessageBox.Show("Warning: input error");
                RS232.send_data(RS232.FLOW_DP_GET, "");
			}
		}

		//Cambia il filtro sul flow
		private void btnFlowFilter_Click(object sender, EventArgs e)
		{
            // numFlowFilter allows 0 to 255, so the value always fits in a byte; the default of 5
            // is sent as byte 5.
            RS232.setTxBuffer(Convert.ToByte(numFlowFilter.Value), RS232.DATA_BYTE0);
            RS232.send_data(RS232.FLOW_FILTER_SET, "");
        }


		//Resetta il total
		private void btnTotalReset_Click(object sender, EventArgs e)
		{
            // No data byte is set first, so only the command code matters for the reset.
            RS232.send_data(RS232.RESET_TOTAL, "");
		}

		//Abilita/disabilita totalizzatore e funzione di reset
		private void chkKeyReset_CheckedChanged(object sender, EventArgs e)
		{
			// The reset button's enabled state follows the box, and the device gets 0 when it is
			// unchecked or 1 when it is checked.
			if(chkKeyReset.Checked == false){
				//disabilita total
				btnTotalReset.Enabled = false;
				RS232.setTxBuffer(0, RS232.DATA_BYTE0);
                RS232.send_data(RS232.KEY_RESET_SET, "");
			}
			else{
				//abilita total
				btnTotalReset.Enabled = true;
				RS232.setTxBuffer(1, RS232.DATA_BYTE0);
                RS232.send_data(RS232.KEY_RESET_SET, "");
			}
		}

        /// <summary>
        /// This handler also runs after btnReturn_Click, so closing either way sends the command
        /// once and stops the timer.
        /// </summary>
        private void frmDisplay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The command is sent before the timer is stopped.
            RS232.send_data(RS232.COM_MODE_RESET, "");
            this.valuesTimer.Stop();
        }

		#endregion



	}
}
