/*
 * Tests the configuration read-out dialog (frmConfigData) that Form1 opens: the values it shows,
 * storing an edited description back to the device, and saving and reloading its boxes through a
 * CSV file. WithConfigData connects, opens the dialog through Form1's menu handler, waits for the
 * read-out to finish, runs the test body and then leaves through the dialog's own cancel handler.
 * Ui.WhileOpen runs that body from a timer inside the dialog's modal loop, because the handler
 * does not return until the dialog closes. A test that changes the device's data file puts the old
 * values back in a finally block, because every class in the "device" collection shares one
 * Device.
 */
namespace EasyControl.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// All classes in this collection share one Device and do not run in parallel, because RS232
    /// keeps its state in static fields.
    /// </summary>
    [Collection("device")]
    public class ConfigTests
    {
        private readonly Device device;

        public ConfigTests(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Opens Data > Save Data through Form1, waits for the read-out's last box, runs inside and
        /// leaves through "Return to main".
        /// </summary>
        private void WithConfigData(Action<frmConfigData> inside)
        {
            device.Connect();
            var data = Ui.Get<frmConfigData>(device.Form, "_frmConfigData");
            var last = Ui.Get<TextBox>(data, "txtConfigLinOnOff");
            // Clearing the last box lets the wait below tell when this opening has filled it; a
            // value left from an earlier opening would end the wait at once.
            last.Text = "";
            Ui.WhileOpen<frmConfigData>(() => Ui.Call(device.Form, "menuSaveData_Click"), dialog =>
            {
                Assert.True(Ui.WaitFor(() => last.Text != ""), "read-out did not end");
                inside(dialog);
                // The dialog is left through its handler rather than Close, so its exit path runs;
                // the first test checks what that path sends.
                Ui.Call(dialog, "btnCancel_Click");
            });
        }

        private static string Box(frmConfigData data, string name)
        {
            return Ui.Get<TextBox>(data, name).Text;
        }

        [Fact]
        public void ShowsTheDevicesConfigurationAndReturnLeavesComMode()
        {
            WithConfigData(data =>
            {
                Assert.Equal("Tank farm north 12", Box(data, "txtDeviceDescription1"));
                Assert.Equal("Order 4711", Box(data, "txtDeviceDescription2"));
                Assert.Equal("DN50", Box(data, "txtDeviceDescription3"));
                Assert.Equal("FLOWMETR", Box(data, "txtDeviceName"));
                Assert.Equal("12345678", Box(data, "txtSerial"));
                Assert.Equal("15.03.2024", Box(data, "txtConfigCalibDate"));
                // The boxes show decimals with a comma, while the saved CSV holds the same value
                // with a point (see SaveThenLoadGivesBackTheBoxes).
                Assert.Equal("123,456", Box(data, "txtConfigKFactor"));
                Assert.Equal("Input Frequency", Box(data, "txtConfigDigitalMode"));
                Assert.Equal("300", Box(data, "txtConfigLinearFreq3"));
                Assert.Equal("-0,1", Box(data, "txtConfigLinearError3"));
            });
            // After leaving, the config flag is back to 0 and the last frame sent starts with
            // these bytes.
            Assert.Equal(0, RS232.flagConfigData);
            Assert.StartsWith("48-02-12-02-01-30-37", RS232.TxString);
        }

        [Fact]
        public void StoredDescriptionIsKeptAndShownOnReopening()
        {
            // Kept outside the dialogs so the final progress can be checked after they have
            // closed.
            ProgressBar bar = null;
            WithConfigData(data =>
            {
                Ui.Get<TextBox>(data, "txtDeviceDescription2").Text = "Edited description 2";
                Ui.WhileOpen<frmConfigStore>(() => Ui.Get<Button>(data, "btnStore").PerformClick(), store =>
                {
                    bar = Ui.Get<ProgressBar>(store, "progressConfigStore");
                    Ui.Get<Button>(store, "btnOk").PerformClick();
                    // The store form hides itself when done, so WhileOpen then skips its own
                    // Close.
                    Assert.True(Ui.WaitFor(() => !store.Visible), "store did not close");
                });
            });
            try
            {
                Assert.Equal(11, bar.Value);
                // The device keeps a description in three codes of up to nine characters each:
                // "Tank farm north 12" (18 characters) gives "Tank farm" and " north 12", and the
                // 20 characters of "Edited description 2" give "Edited de", "scription" and " 2".
                Assert.Equal("Tank farm", device.Value(RS232.DEVICE_DESCR_1_GET_1));
                Assert.Equal("Edited de", device.Value(RS232.DEVICE_DESCR_2_GET_1));
                Assert.Equal(" 2", device.Value(RS232.DEVICE_DESCR_2_GET_3));
                // Reopening reads the three pieces back from the device and joins them in the box.
                WithConfigData(data => Assert.Equal("Edited description 2", Box(data, "txtDeviceDescription2")));
            }
            finally
            {
                // Puts "Order 4711" back as "Order 471" plus "1", with the third piece empty.
                device.SetValue(RS232.DEVICE_DESCR_2_GET_1, "text", "Order 471");
                device.SetValue(RS232.DEVICE_DESCR_2_GET_2, "text", "1");
                device.SetValue(RS232.DEVICE_DESCR_2_GET_3, "bytes", "");
            }
        }

        /// <summary>
        /// Runs a menu handler that shows a file dialog and answers it as a user does: the file's
        /// path in the name box, then the dialog's button.
        /// </summary>
        private static void WithFile(frmConfigData data, string handler, string path, string button)
        {
            // WhileOpen<Form> acts on whatever form is newest, here the file dialog the handler
            // shows.
            Ui.WhileOpen<Form>(() => Ui.Call(data, handler), dialog =>
            {
                // The name box is found by the default name "configuration_data" it shows when the
                // dialog opens.
                dialog.Controls.OfType<ComboBox>().First(c => c.Text == "configuration_data").Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        [Fact]
        public void SaveThenLoadGivesBackTheBoxes()
        {
            // A new name for each run keeps runs from reading each other's files.
            string path = Path.Combine(Path.GetTempPath(), "configuration_data_" + Guid.NewGuid().ToString("N") + ".csv");
            WithConfigData(data =>
            {
                // The same list of panel1's text boxes is read before saving and after loading, so
                // their order matches.
                var boxes = Ui.Get<Panel>(data, "panel1").Controls.OfType<TextBox>().ToList();
                var shown = boxes.Select(b => b.Text).ToList();
                WithFile(data, "menueSaveData_Click", path, "Save");
                Assert.Contains("KFactor,123.456", File.ReadAllLines(path));
                // Emptying every box means the load has to fill each one back for the comparison
                // to pass.
                boxes.ForEach(b => b.Text = "");
                WithFile(data, "menueLoadData_Click", path, "Open");
                Assert.Equal(shown, boxes.Select(b => b.Text).ToList());
            });
            File.Delete(path);
        }
    }
}
