/*
 * Drives the real forms against the shared device fixture to check the Calibrate path.
 * WhileCalibrateOpen connects and opens Calibrate the way the password dialog would, then runs the
 * checks while it is open. Ui helpers reach private controls and handlers by name. The tests cover
 * refused passwords, reading and writing device values, and the calibration store sequence.
 */
namespace EasyControl.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    [Collection("device")]
    public class CalibrateTests
    {
        private readonly Device device;

        public CalibrateTests(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Opens Calibrate as the password dialog does after a correct entry, and runs inside on it.
        /// </summary>
        private void WhileCalibrateOpen(Action<Calibrate> inside)
        {
            device.Connect();
            Ui.WhileOpen<Calibrate>(() =>
            {
                RS232.send_COM_MODE_SET();
                RS232.cmd = RS232.CALIB_DATE_GET_1;
                device.Form._frmCalibrate.ShowDialog(device.Form);
            }, inside);
        }

        [Fact]
        public void PasswordDialogRefusesEveryEntryWhileNoneIsSet()
        {
            // Both an empty and a non-empty entry must be refused, since an empty setting could
            // otherwise match an empty entry.
            foreach (string entry in new[] { "", "1234" })
            {
                string message = null;
                Ui.WhileOpen<frmPassword>(() => Ui.Call(device.Form, "btnCalibrate_Click"), password =>
                {
                    password.setTxtPassword(entry);
                    // The message box is caught as the next form to open; its title, not its text,
                    // is what gets checked.
                    Ui.WhileOpen<Form>(() => Ui.Get<Button>(password, "btnOk").PerformClick(), box => message = box.Text);
                    // The password dialog stays visible after a refusal, because btnOk_Click
                    // returns before Close.
                    Assert.True(password.Visible);
                });
                Assert.Equal("Calibrate", message);
                Assert.False(device.Form._frmCalibrate.Visible);
            }
        }

        [Fact]
        public void CalibrateReadsDateAndDacAndSetsTheDeviceName()
        {
            try
            {
                WhileCalibrateOpen(calibrate =>
                {
                    var date = Ui.Get<TextBox>(calibrate, "txtCalibrationDate");
                    // The date box joins the device's two date parts with nothing between them.
                    Assert.True(Ui.WaitFor(() => date.Text == device.Value(RS232.CALIB_DATE_GET_1) + device.Value(RS232.CALIB_DATE_GET_2)), date.Text);
                    var dac = Ui.Get<TextBox>(calibrate, "txtCurrentDAC");
                    Ui.Call(calibrate, "btnGetCurrentDAC_Click");
                    Assert.True(Ui.WaitFor(() => dac.Text == "3800"), dac.Text);
                    Ui.Get<TextBox>(calibrate, "txtDeviceName").Text = "TESTNAME";
                    Ui.Get<Button>(calibrate, "btnDeviceName").PerformClick();
                    Assert.True(Ui.WaitFor(() => device.Value(RS232.DEVICE_GET) == "TESTNAME"), device.Value(RS232.DEVICE_GET));
                });
                device.Disconnect();
                device.Connect();
                // After a reconnect, the main form's label must show the name the device kept.
                Assert.Equal("TESTNAME", Ui.Get<Label>(device.Form, "lblDevicename").Text);
            }
            finally
            {
                // Puts the device name back and reconnects, so later tests in the collection see
                // the usual name.
                device.SetValue(RS232.DEVICE_GET, "text", "FLOWMETR");
                device.Disconnect();
                device.Connect();
            }
        }

        [Fact]
        public void StoreClosesAfterStoreCalibAndShowsTheStoredDate()
        {
            WhileCalibrateOpen(calibrate =>
                Ui.WhileOpen<frmCalibStore>(() => Ui.Call(calibrate, "btnStore_Click"), store =>
                {
                    Ui.Get<Button>(store, "btnOk").PerformClick();
                    Assert.True(Ui.WaitFor(() => !store.Visible), "store dialog still open");
                    // Three steps on a bar that starts at 1 leave it at 4, its maximum.
                    Assert.Equal(4, Ui.Get<ProgressBar>(store, "progressStore").Value);
                    var date = Ui.Get<TextBox>(calibrate, "txtCalibrationDate");
                    Assert.True(Ui.WaitFor(() => date.Text == DateTime.Now.ToString("dd.MM.yyyy")), date.Text);
                }));
        }
    }
}
