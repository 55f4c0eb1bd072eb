/*
 * Lets the user edit device settings and send them over the RS232 class. The constructor first
 * builds the controls, then passes each one to an RS232 init call, and creates the store dialog.
 * Each confirm handler sends one command in one of two ways. Byte settings are written into the
 * transmit buffer at DATA_BYTE0 and then sent with an empty payload. Decimal settings are sent as
 * text with a period as the decimal separator. The mode combo shows one settings group and asks
 * the device for that group's current values; closing the form by any route sends COM_MODE_RESET.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace EasyControl
{
    // rev 0.02
    public partial class frmSetupRENRORIX : Form
    {

        /// <summary>
        /// Replaced by a new instance on every successful store, so other code holding this
        /// reference may see a disposed dialog after a store.
        /// </summary>
        public frmSetupStore _frmSetupStore;    // object pointer to frmSetupStore


        /// <summary>
        /// InitializeComponent must come first: before it runs the control fields are null, and the
        /// RS232 init calls would receive null.
        /// </summary>
        public frmSetupRENRORIX()
        {
            InitializeComponent();

            //// Input
            RS232.initFlowOn20mA(numFlowOn20mA);
            RS232.initLblCalibFlow_On_20mA(lblFlowDim);
            RS232.initNumSpecGrav(numSpecGrav);
            RS232.initCmbSpecGravDim(cmbSpecGravDim);
            RS232.initCmbTempDim(cmbTempDim);
            RS232.initNumTempFilter(numTempFilter);
            RS232.initNumFilter(numTimeFilter);
            //// Digital mode
            RS232.initMode(cmbOperMode);
            RS232.initAnalogMode(cmbAnalogMode);
            RS232.initOutputFreqOn20mAVTM(numOutputFreqOn20mAVTM);
            RS232.initLblFullScaleFlowDim(lblFullScaleFlowDim);
            RS232.initDigitalFullScaleFlow(numDigitalFullScaleFlow);
            RS232.initSetupKFactor(numSetupKFactor);
            RS232.initSetupNumFreqCut(numSetupFreqCut);
            RS232.initSetupTxtFlowDim(txtSetupFlowDim);
            //// Switch
            RS232.initSwitchFreqRENRORIX(numSwitchFreq);
            RS232.initSwitchHystRENRORIX(numSwitchHyst);
            RS232.initSwitchHystDimRENRORIX(txtSwitchHystDim);
            RS232.initSwitchModeRENRORIX(cmbSwitchModeRENRORIX);
            //// Divider
            RS232.initNumDivider(numDivider);
            RS232.initLblDividerDim(lblDividerDim);
            RS232.initNumPulsTime(numPulsTime);


            // Created here so that the first btnSetupStore_Click has an instance to dispose before
            // it makes a new one.
            _frmSetupStore = new frmSetupStore();
        } // frmSetupRENRORIX

        /// <summary>
        /// The 0x200 class style removes the caption close button and the system-menu Close, so the
        /// user leaves through btnReturn.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.ClassStyle |= 0x200;  // CS_NOCLOSE
                return parms;
            }
        }



        private void btnAnalog4Test_Click(object sender, EventArgs e)
        {
            // Sends the command with an empty payload and no data byte set first.
            RS232.send_data(RS232.ANOUT_SET4, "");
        }// btnAnalog4Test_Click()

        private void btnAnalog20Test_Click(object sender, EventArgs e)
        {
            RS232.send_data(RS232.ANOUT_SET20, "");
        }// btnAnalog20Test_Click()

        private void btnSetDAC_Click(object sender, EventArgs e)
        {
            string buffer, tempString;
            decimal tempValue = 0;
            // The value is right-aligned into four characters: "0" has length 1, so Remove(3, 1)
            // gives "000" and Insert(3, "0") gives "0000". With tempValue fixed at 0, the payload
            // is always "0000".
            buffer = "0000";
            tempString = tempValue.ToString();
            //Fill the buffer from right to left with ascii chars
            buffer = buffer.Remove((4 - tempString.Length), tempString.Length);
            buffer = buffer.Insert((4 - tempString.Length), tempString);

            RS232.send_data(RS232.ANOUT_SET_DAC, buffer);
        }// btnSetDAC_Click()

        private void btnGetCurrentDAC_Click(object sender, EventArgs e)
        {
            RS232.send_data(RS232.ANOUT_GET_DAC, "");
        }// btnGetCurrentDAC_Click()



        /// <summary>
        /// le mode d operation
        /// </summary>
        private void cmbOperMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the text is typed rather than picked; no case matches, so
            // the visibility of the groups stays as it was. For Switch and Flow, the request for
            // current values is sent before the group is shown.
            switch (cmbOperMode.SelectedIndex)
            {
                case 0: // Off(Open)
                    grbSwitch.Visible = false;
                    grbCorrFrequency.Visible = false;
                    grbDivider.Visible = false;
                    break;
                case 1:// Input Frequency
                    grbSwitch.Visible = false;
                    grbCorrFrequency.Visible = false;
                    grbDivider.Visible = false;
                    break;
                case 2: //Switch
                    RS232.send_data(RS232.GET_SWITCH_VALUES, "");

                    grbSwitch.Visible = true;
                    grbCorrFrequency.Visible = false;
                    grbDivider.Visible = false;
                    break;

                case 3: // Flow
                    RS232.send_data(RS232.OUTPUT_FREQ_ON_20mA_GET, "");

                    grbSwitch.Visible = false;
                    grbCorrFrequency.Visible = true;
                    grbDivider.Visible = false;
                    break;

                case 4: // Divider
                    RS232.send_data(RS232.DIVIDER_FLOWDIM_GET, "");

                    grbSwitch.Visible = false;
                    grbCorrFrequency.Visible = false;
                    grbDivider.Visible = true;
                    break;
            }// switch
        }// cmbOperMode_SelectedIndexChanged()

        /// <summary>
        ///  retourner au menu
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The setup mask is cleared before FormClosed sends COM_MODE_RESET on leaving the setup.
            RS232.flagSetupMask = 0x00;
            // Close raises FormClosed, which sends COM_MODE_RESET after the mask has been cleared
            // here.
            this.Close();
        }// btnReturn_Click()


        /// <summary>
        /// le formulaire Load
        /// </summary>
        private void frmSetupRENRORIX_Load(object sender, EventArgs e)
        {
        }// frmSetupRENRORIX_Load()



        private void num20mAinHz_ValueChanged(object sender, EventArgs e)
        {

        }// num20mAinHz_ValueChanged()




        /// <summary>
        /// bouton confirm pour le mode d operation
        /// </summary>
        private void btnModeConfirm_Click(object sender, EventArgs e)
        {
            byte val;

            // With nothing selected, SelectedIndex is -1 and Convert.ToByte throws
            // OverflowException, so nothing is sent.
            val = Convert.ToByte(cmbOperMode.SelectedIndex);
            // Indexes 0 to 2 go to the device unchanged; Flow (3) is sent as 5 and index 4 as 6.
            if (val == 3) { val = 5; }
            else if (val == 4) { val = 6; }

            RS232.setTxBuffer(val, RS232.DATA_BYTE0);
            RS232.send_data(RS232.OMODE_SET, "");
        }// btnModeConfirm_Click()

        /// <summary>
        /// bouton confirm pour le mode analogique
        /// </summary>
        private void btnAnalogModeConfirm_Click(object sender, EventArgs e)
        {
            // Index 0 (4mA) and 1 (Flow) are sent as the data byte. As in btnModeConfirm_Click, -1
            // throws before anything is sent.
            RS232.setTxBuffer(Convert.ToByte(cmbAnalogMode.SelectedIndex), RS232.DATA_BYTE0);
            RS232.send_data(RS232.AN_MODE_SET, "");
        }// btnAnalogModeConfirm_Click()

        private void btnSwitchMode_Click(object sender, EventArgs e)
        {
            // Switch mode shares command OMODE_SET with the operating mode, so the index is offset by
            // SWITCH_NC: Closed (0) sends 3 and Open (1) sends 4. With no selection, -1 + 3 sends 2.
            RS232.setTxBuffer(Convert.ToByte(cmbSwitchModeRENRORIX.SelectedIndex + RS232.SWITCH_NC), RS232.DATA_BYTE0);
            RS232.send_data(RS232.OMODE_SET, "");
        }// btnSwitchMode_Click()

        //// 100 changer hysteresis de frequency 
        private void numSwitchFreq_ValueChanged(object sender, EventArgs e)
        {
            decimal hyst, hystDim;
            hyst = numSwitchHyst.Value;

            // The hysteresis is a percent of the switch frequency: 200 Hz at 2.5 % gives 200 * 2.5
            // / 100 = 5 Hz. Both ValueChanged handlers use this formula, so the text follows
            // whichever control changes.
            hystDim = (numSwitchFreq.Value * hyst) / 100;


            txtSwitchHystDim.Text = hystDim.ToString();

        }// numSwitchFreq_ValueChanged()

        private void numSwitchHyst_ValueChanged(object sender, EventArgs e)
        {
            decimal hyst, hystDim;
            hyst = numSwitchHyst.Value;

            // Same calculation as numSwitchFreq_ValueChanged, so the Hz value stays current when
            // only the percent changes.
            hystDim = (numSwitchFreq.Value * hyst) / 100;


            txtSwitchHystDim.Text = hystDim.ToString();
        }// numSwitchHyst_ValueChanged()

        private void lblCalibInput_Freq_On_20mA_Click(object sender, EventArgs e)
        {

        }


        private void grbSetAnOutFull_Enter(object sender, EventArgs e)
        {

        }

        private void btnTempDim_Click(object sender, EventArgs e)
        {
            // Index 0 (°C) becomes byte 0 and 1 (F) becomes 1. Convert.ToChar(-1) throws when
            // nothing is selected.
            RS232.setTxBuffer(Convert.ToByte(Convert.ToChar(cmbTempDim.SelectedIndex)), RS232.DATA_BYTE0);
            RS232.send_data(RS232.TEMP_DIM_SET, "");
        }// btnTempDim_Click()

        private void btnTempFilter_Click(object sender, EventArgs e)
        {
            // The control's maximum of 255 keeps Convert.ToByte in range.
            RS232.setTxBuffer(Convert.ToByte(numTempFilter.Value), RS232.DATA_BYTE0);
            RS232.send_data(RS232.TEMP_FILTER_SET, "");
        }

        private void btnAnalogFilter_Click(object sender, EventArgs e)
        {
            // numTimeFilter has one decimal place, but only a whole byte is sent. Convert.ToByte
            // rounds half to even, so 2.5 becomes 2 and 2.6 becomes 3, and the maximum of 99.9
            // becomes 100.
            RS232.setTxBuffer(Convert.ToByte(numTimeFilter.Value), RS232.DATA_BYTE0);
            RS232.send_data(RS232.TIME_FILTER_SET, "");
        }// btnAnalogFilter_Click()

        private void btnPulsTime_Click(object sender, EventArgs e)
        {
            // The value is whole milliseconds, 0 to 255, which always fits the byte.
            RS232.setTxBuffer(Convert.ToByte(numPulsTime.Value), RS232.DATA_BYTE0);
            RS232.send_data(RS232.PULSTIME_SET, "");
        }

        private void btnFlowOn20mA_Click(object sender, EventArgs e)
        {
            // decimal.ToString uses the current culture, so a comma separator is turned into a
            // period: 12,5 is sent as "12.5". No thousands separator is produced, so no other
            // comma can appear.
            string buffer = numFlowOn20mA.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.ANALOG_END_SET, buffer);
        }

        private void btnSpecGrav_Click(object sender, EventArgs e)
        {
            // The density is sent here without the unit range check that btnSetupStore_Click
            // applies.
            string buffer = numSpecGrav.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.SPEC_GRAV_SET, buffer);
        }

        private void btnFullScaleFlow_Click(object sender, EventArgs e)
        {
            string buffer = numDigitalFullScaleFlow.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.DIGITAL_FULL_SCALE_FLOW_SET, buffer);
        }

        private void btnOutputFreqOn20mA_Click(object sender, EventArgs e)
        {
            string buffer = numOutputFreqOn20mAVTM.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.OUTPUT_FREQ_ON_20mA_SET, buffer);
        }

        private void btnSwitchFreq_Click(object sender, EventArgs e)
        {
            // Same culture-neutral formatting as btnFlowOn20mA_Click; the switch frequency is in
            // Hz, 1 to 5000.
            string buffer = numSwitchFreq.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.FSWITCH_SET, buffer);
        }

        private void btnSwitchHyst_Click(object sender, EventArgs e)
        {
            // The hysteresis is sent as the percent typed in, not as the Hz value shown in
            // txtSwitchHystDim.
            string buffer = numSwitchHyst.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.FHYST_SET, buffer);
        }

        private void btnDivider_Click(object sender, EventArgs e)
        {
            string buffer = numDivider.Value.ToString().Replace(',', '.');
            RS232.send_data(RS232.DIVIDER_SET, buffer);
        }

        private void frmSetupRENRORIX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // COM_MODE_RESET is sent once however the setup closes, through btnReturn or otherwise.
            RS232.send_data(RS232.COM_MODE_RESET, "");
        }

        /// <summary>
        /// Store setup datas in the memory of the xmt
        /// </summary>
        private void btnSetupStore_Click(object sender, EventArgs e)
        {


            // Provera da unos bude u granicama Min - Max
            if (((cmbSpecGravDim.SelectedIndex == 0) && ((Convert.ToDouble(this.numSpecGrav.Value) < 0.5) || (Convert.ToDouble(this.numSpecGrav.Value) > 4)))
                || ((cmbSpecGravDim.SelectedIndex == 1) && ((Convert.ToDouble(this.numSpecGrav.Value) < 500) || (Convert.ToDouble(this.numSpecGrav.Value) > 4000)))
                || ((cmbSpecGravDim.SelectedIndex == 2) && ((Convert.ToDouble(this.numSpecGrav.Value) < 0.5) || (Convert.ToDouble(this.numSpecGrav.Value) > 4)))
                || ((cmbSpecGravDim.SelectedIndex == 3) && ((Convert.ToDouble(this.numSpecGrav.Value) < 31.214) || (Convert.ToDouble(this.numSpecGrav.Value) > 249.712)))
                || ((cmbSpecGravDim.SelectedIndex == 4) && ((Convert.ToDouble(this.numSpecGrav.Value) < 4.1701) || (Convert.ToDouble(this.numSpecGrav.Value) > 33.3608))))
            {
                // The allowed density depends on the unit index: g/cc and kg/l 0.5 to 4, g/l 500
                // to 4000, lb/ft3 31.214 to 249.712, lb/gal 4.1701 to 33.3608. With no unit
                // selected, no clause matches and the store goes ahead.
                MessageBox.Show("Density out of range");
            }
            else
            {
                // A new store dialog is made on each store and replaces the one made in the
                // constructor or by the last store, which is disposed first. The cancel text is
                // set only after ShowDialog returns.
                _frmSetupStore.Dispose();
                _frmSetupStore = new frmSetupStore();

                // The progress bar is reset before the modal dialog opens, so each store starts
                // from an empty bar.
                _frmSetupStore.resetProgressBarValue();
                // Blocks until the store dialog closes, with this form as its owner.
                _frmSetupStore.ShowDialog(this);
                // Runs only after the dialog has closed, so the text takes effect on its next
                // showing.
                _frmSetupStore.setBtnCancelText("Cancel");
            }

        }// btnSetupStore_Click()

        private void cmbAnalogMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group starts visible, because the designer leaves Visible at its default, and
            // stays so until 4mA is picked; -1 matches no case and leaves it unchanged.
            switch (cmbAnalogMode.SelectedIndex)
            {
                case 0: // mode 4mA
                    grbFlowFor20mA.Visible = false;
                    break;
                case 1: // mode flow
                    grbFlowFor20mA.Visible = true;
                    break;
            }
        }
    } //class frmSetupRENRORIX : Form
} // namespace EasyControl
