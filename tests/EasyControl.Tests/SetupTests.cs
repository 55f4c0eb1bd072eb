/*
 * These xUnit tests drive the Setup dialogs of the main form against one shared device and check
 * the values the dialogs read and what their stores and confirms write back. The helpers KFactor,
 * Setup and Setup12 connect first. Each presets one field to a sentinel value, opens its dialog,
 * and waits until that field changes before running the test body. Setup runs inside KFactor, so
 * frmSetupRENRORIX is reached only through frmKFactor's OK. Tests that change device values put
 * them back in finally blocks, so later tests in the collection see the defaults.
 */
namespace EasyControl.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Every class in the "device" collection gets the same Device fixture, and xUnit does not run
    /// tests of one collection in parallel, so only one test uses the device at a time.
    /// </summary>
    [Collection("device")]
    public class SetupTests
    {
        private readonly Device device;

        /// <summary>
        /// xUnit passes in the collection's shared Device fixture.
        /// </summary>
        public SetupTests(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Opens frmKFactor through Form1's Setup button and runs inside once its chain has
        /// filled the K-factor from the stand-in.
        /// </summary>
        private void KFactor(Action<frmKFactor> inside)
        {
            device.Connect();
            var frm = Ui.Get<frmKFactor>(device.Form, "_frmKFactor");
            // Zero is a sentinel set on the dialog instance held in Form1's field. The wait below
            // passes only when a fresh read has set the cut frequency to 0.5, never on a value
            // left over from an earlier test.
            Ui.Get<NumericUpDown>(frm, "numFreqCut").Value = 0;
            Ui.WhileOpen<frmKFactor>(() => Ui.Get<Button>(device.Form, "btnSetup").PerformClick(), k =>
            {
                Assert.True(Ui.WaitFor(() => Ui.Get<NumericUpDown>(k, "numFreqCut").Value == 0.5m), "K-factor chain did not end");
                inside(k);
            });
        }

        /// <summary>
        /// Opens frmSetupRENRORIX through frmKFactor's OK and runs inside once its chain has
        /// filled the hysteresis, its last answer; leaves it through Return. first, when given, runs
        /// in frmKFactor before its OK.
        /// </summary>
        private void Setup(Action<frmSetupRENRORIX> inside, Action<frmKFactor> first = null)
        {
            KFactor(k =>
            {
                // first runs before OK opens the setup dialog. A K-factor store passed here
                // therefore finishes in the same session before the setup dialog reads its values.
                first?.Invoke(k);
                var setup = Ui.Get<frmSetupRENRORIX>(k, "_frmSetupRENRORIX");
                // Hysteresis is preset to 1, so the wait below ends only once the read has
                // replaced it.
                Ui.Get<NumericUpDown>(setup, "numSwitchHyst").Value = 1;
                Ui.WhileOpen<frmSetupRENRORIX>(() => Ui.Call(k, "btnOk_Click"), s =>
                {
                    Assert.True(Ui.WaitFor(() => Ui.Get<NumericUpDown>(s, "numSwitchHyst").Value != 1), "setup chain did not end");
                    inside(s);
                    Ui.Call(s, "btnReturn_Click");
                });
            });
        }

        /// <summary>
        /// Opens frmSetup through Form1's Setup button with the stand-in reporting version 0x12
        /// and the switch mode Open, once its chain has filled the hysteresis; restores version 20
        /// and the mode afterwards.
        /// </summary>
        private void Setup12(Action<frmSetup> inside)
        {
            // Both replies are changed before the reconnect below. The form reads the new version
            // on connect, and under it the Setup button opens frmSetup rather than frmKFactor.
            device.SetValue(RS232.VERSION, "bytes", "12");
            device.SetValue(RS232.OMODE_GET, "bytes", "04");
            try
            {
                device.Disconnect();
                device.Connect();
                Ui.Get<NumericUpDown>(Ui.Get<frmSetup>(device.Form, "_frmSetup"), "numSwitchHyst").Value = 1;
                Ui.WhileOpen<frmSetup>(() => Ui.Get<Button>(device.Form, "btnSetup").PerformClick(), s =>
                {
                    Assert.True(Ui.WaitFor(() => Ui.Get<NumericUpDown>(s, "numSwitchHyst").Value != 1), "setup chain did not end");
                    inside(s);
                    // The switch values, asked for by the chain and by the mode box, come twice:
                    // the second answers arrive before the port is closed.
                    Ui.WaitFor(() => false, 500);
                    Ui.Call(s, "btnReturn_Click");
                });
            }
            finally
            {
                // The mode and version are put back and the device is reconnected even when an
                // assertion fails. Otherwise the next test would start under the changed version.
                device.SetValue(RS232.OMODE_GET, "bytes", "01");
                device.SetValue(RS232.VERSION, "bytes", "20");
                device.Disconnect();
                device.Connect();
            }
        }

        /// <summary>
        /// Runs Store in a store dialog of type T opened by open, and waits until its last answer
        /// has set the Cancel button's text.
        /// </summary>
        private static void Store<T>(Action open) where T : Form
        {
            Ui.WhileOpen<T>(open, store =>
            {
                Ui.Call(store, "btnOk_Click");
                // WaitFor polls the condition and returns false on timeout. The assertion then
                // fails with the given message instead of letting the dialog close in the middle
                // of a write.
                Assert.True(Ui.WaitFor(() => Ui.Get<Button>(store, "btnCancel").Text == "Close"), "store did not end");
            });
        }

        [Fact]
        public void KFactorShowsTheDevicesKFactor()
        {
            KFactor(k =>
            {
                // These are the device's default replies. Its K-factor text "123.456 !" shows as
                // 123.456 with the unit l/min.
                Assert.Equal(123.456m, Ui.Get<NumericUpDown>(k, "numKFactor").Value);
                Assert.Equal("l/min", Ui.Get<ComboBox>(k, "cmbFlowDim").Text);
            });
        }

        [Fact]
        public void KFactorStoreKeepsTheNewKFactor()
        {
            // The reply text is saved first, so the finally block restores it whatever happens in
            // the store.
            string kept = device.Value(RS232.KFACTOR_FLOWDIM_GET);
            try
            {
                KFactor(k =>
                {
                    Ui.Get<NumericUpDown>(k, "numKFactor").Value = 2500.25m;
                    Store<frmKfactorStore>(() => Ui.Call(k, "btnStore_Click"));
                });
                // The stored number replaces the old one while the unit marker "!" stays
                // unchanged.
                Assert.Equal("2500.25 !", device.Value(RS232.KFACTOR_FLOWDIM_GET));
                // The cut frequency is still 0.5, the value that was read, so the store writes it
                // back unchanged.
                Assert.Equal("0.5", device.Value(RS232.FREQ_CUT_GET));
            }
            finally
            {
                device.SetValue(RS232.KFACTOR_FLOWDIM_GET, "text", kept);
            }
        }

        [Fact]
        public void SetupShowsTheDevicesSetup()
        {
            Setup(s =>
            {
                Assert.Equal(123.456m, Ui.Get<NumericUpDown>(s, "numSetupKFactor").Value);
                Assert.Equal("l/min", Ui.Get<TextBox>(s, "txtSetupFlowDim").Text);
                Assert.Equal(0.998m, Ui.Get<NumericUpDown>(s, "numSpecGrav").Value);
                Assert.Equal("g/cc", Ui.Get<ComboBox>(s, "cmbSpecGravDim").Text);
                Assert.Equal("Input Frequency", Ui.Get<ComboBox>(s, "cmbOperMode").Text);
                Assert.Equal("Flow", Ui.Get<ComboBox>(s, "cmbAnalogMode").Text);
                Assert.Equal(50m, Ui.Get<NumericUpDown>(s, "numFlowOn20mA").Value);
                Assert.Equal(60m, Ui.Get<NumericUpDown>(s, "numDigitalFullScaleFlow").Value);
                Assert.Equal(1000m, Ui.Get<NumericUpDown>(s, "numOutputFreqOn20mAVTM").Value);
                Assert.Equal(10m, Ui.Get<NumericUpDown>(s, "numDivider").Value);
                Assert.Equal(50m, Ui.Get<NumericUpDown>(s, "numPulsTime").Value);
                Assert.Equal(1000m, Ui.Get<NumericUpDown>(s, "numSwitchFreq").Value);
            });
        }

        /// <summary>
        /// An out-of-range density (g/cc: 0.5 to 4) stops at its message; one in range is stored
        /// with the other values as read, also after a K-factor store in the same session.
        /// </summary>
        [Fact]
        public void SetupStoreKeepsADensityInRange()
        {
            try
            {
                Setup(s =>
                {
                    var density = Ui.Get<NumericUpDown>(s, "numSpecGrav");
                    density.Value = 5;
                    // Ui.Message returns the text of the message box shown during the call. The
                    // density reply still reads 0.998 afterwards, so nothing was written.
                    Assert.Equal("Density out of range", Ui.Message(() => Ui.Call(s, "btnSetupStore_Click")));
                    Assert.Equal("0.998", device.Value(RS232.SPEC_GRAV_GET));
                    density.Value = 1.05m;
                    Store<frmSetupStore>(() => Ui.Call(s, "btnSetupStore_Click"));
                }, k => Store<frmKfactorStore>(() => Ui.Call(k, "btnStore_Click")));
                Assert.Equal("1.05", device.Value(RS232.SPEC_GRAV_GET));
                // The other stored values match what the dialog showed: 50 for the 20 mA flow,
                // mode 01 and a switch frequency of 1000.
                Assert.Equal("50.0", device.Value(RS232.ANALOG_END_GET));
                Assert.Equal("01", device.Value(RS232.OMODE_GET));
                Assert.Equal("1000.0", device.Value(RS232.FSWITCH_GET));
            }
            finally
            {
                // Only the density is restored, because the store writes the other values back as
                // they were read.
                device.SetValue(RS232.SPEC_GRAV_GET, "text", "0.998");
            }
        }

        [Fact]
        public void Setup12ShowsModesAndSwitchValues()
        {
            Setup12(s =>
            {
                Assert.Equal("Switch", Ui.Get<ComboBox>(s, "cmbDigitalModeWT").Text);
                Assert.Equal("Open", Ui.Get<ComboBox>(s, "cmbSwitchMode").Text);
                Assert.Equal("Input Frequency", Ui.Get<ComboBox>(s, "cmbAnalogModeWT").Text);
                Assert.Equal(1500m, Ui.Get<NumericUpDown>(s, "num20mAinHz").Value);
                Assert.Equal(1000m, Ui.Get<NumericUpDown>(s, "numOutputFreqOn20mAWT").Value);
                Assert.Equal(1000m, Ui.Get<NumericUpDown>(s, "numSwitchFreq").Value);
            });
        }

        [Fact]
        public void Setup12ModeConfirmsWithNoModeSelectedSendNothing()
        {
            Setup12(s =>
            {
                // Clearing both mode boxes fires their change handlers, which can start new
                // requests.
                Ui.Get<ComboBox>(s, "cmbDigitalModeWT").SelectedIndex = -1;
                Ui.Get<ComboBox>(s, "cmbAnalogModeWT").SelectedIndex = -1;
                // This is a fixed 500 ms pause, since the condition never holds. It lets those
                // requests be answered before the sent text is taken as the baseline.
                Ui.WaitFor(() => false, 500);
                string sent = RS232.TxString;
                Ui.Call(s, "btnModeConfirm_Click");
                Ui.Call(s, "btnAnalogModeConfirm_Click");
                // The sent text is unchanged and the mode still reads 04, so with no mode selected
                // neither confirm sent anything.
                Assert.Equal(sent, RS232.TxString);
                Assert.Equal("04", device.Value(RS232.OMODE_GET));
            });
        }

        [Fact]
        public void Setup12ConfirmedSwitchFrequencyReadsBack()
        {
            try
            {
                Setup12(s =>
                {
                    var freq = Ui.Get<NumericUpDown>(s, "numSwitchFreq");
                    freq.Value = 750.25m;
                    Ui.Call(s, "btnSwitchFreq_Click");
                    // On failure the assertion message is the value the device actually holds.
                    Assert.True(Ui.WaitFor(() => device.Value(RS232.FSWITCH_GET) == "750.25"), device.Value(RS232.FSWITCH_GET));
                    // 5 overwrites the confirmed value in the box. The mode box handler then asks
                    // for the switch values again, so the wait passes only when 750.25 is read
                    // back from the device.
                    freq.Value = 5;
                    Ui.Call(s, "cmbDigitalModeWT_SelectedIndexChanged");
                    Assert.True(Ui.WaitFor(() => freq.Value == 750.25m), freq.Value.ToString());
                });
            }
            finally
            {
                // The switch frequency goes back to its default of 1000.0 even if a wait failed.
                device.SetValue(RS232.FSWITCH_GET, "text", "1000.0");
            }
        }
    }
}
