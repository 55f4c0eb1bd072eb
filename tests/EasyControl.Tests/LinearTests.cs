/*
 * Tests the linearisation forms that Form1's Linear button opens. frmLinear opens for the device's
 * current version. frmLinear1_23 opens after the device's VERSION value is set to "12" and the
 * form reconnects. WithLinear connects, opens the form inside Ui.WhileOpen and waits until
 * numFreq10 shows 1000 before running the test body. The tests cover storing a changed point on
 * the device, rejecting a frequency out of order, and saving and reloading the points through a
 * CSV file under both the current culture and en-US. Changes to the device's data file are put
 * back in finally blocks, because every class in the collection shares one Device.
 */
namespace EasyControl.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    [Collection("device")]
    public class LinearTests
    {
        private readonly Device device;

        public LinearTests(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Opens Linear through Form1 and runs inside on the form once the device's ten points are in.
        /// </summary>
        private void WithLinear<T>(Action<T> inside) where T : Form
        {
            device.Connect();
            Ui.WhileOpen<T>(() => Ui.Call(device.Form, "btnLinear_Click"), linear =>
            {
                // The points arrive from the device after the form opens; the tenth reading 1000
                // is taken as the sign that all ten are in.
                Assert.True(Ui.WaitFor(() => Ui.Get<NumericUpDown>(linear, "numFreq10").Value == 1000), "points not read");
                inside(linear);
            });
        }

        /// <summary>
        /// The stand-in's points: 100 to 1000 Hz, errors +0.5, +0.25, -0.1, then zeros.
        /// </summary>
        private static void AssertDevicePoints(Form linear)
        {
            decimal[] errors = { 0.5m, 0.25m, -0.1m, 0, 0, 0, 0, 0, 0, 0 };
            for (int n = 1; n <= 10; n++)
            {
                var error = Ui.Get<NumericUpDown>(linear, "numError" + n);
                // Frequencies run 100, 200, ... 1000, n * 100 for point n.
                Assert.Equal(n * 100, Ui.Get<NumericUpDown>(linear, "numFreq" + n).Value);
                // The expected error is rounded to the box's decimal places; with one place, 0.25
                // would be expected as 0.2, because Math.Round on a decimal rounds halves to even.
                Assert.Equal(Math.Round(errors[n - 1], error.DecimalPlaces), error.Value);
            }
        }

        [Fact]
        public void LinearShowsTheDevicePoints()
        {
            WithLinear<frmLinear>(linear =>
            {
                AssertDevicePoints(linear);
                Assert.True(Ui.Get<NumericUpDown>(linear, "numFreq10").Enabled);
                // frmLinear also enables the tenth frequency and shows linearisation switched on.
                Assert.True(Ui.Get<CheckBox>(linear, "chkLinOnOff").Checked);
            });
        }

        [Fact]
        public void StoredPointIsKeptByTheDevice()
        {
            try
            {
                WithLinear<frmLinear>(linear =>
                {
                    Ui.Get<NumericUpDown>(linear, "numFreq5").Value = 550;
                    Ui.Get<NumericUpDown>(linear, "numError5").Value = -1.2m;
                    Ui.WhileOpen<frmLinStore>(() => Ui.Get<Button>(linear, "btnLinStore").PerformClick(), store =>
                    {
                        Ui.Get<Button>(store, "btnOk").PerformClick();
                        // The store is over when the cancel button's text turns to "Close"; 13 is
                        // the progress the test expects at that point.
                        Assert.True(Ui.WaitFor(() => Ui.Get<Button>(store, "btnCancel").Text == "Close"), "store did not end");
                        Assert.Equal(13, Ui.Get<ProgressBar>(store, "progressStore").Value);
                    });
                });
                // The data file holds a point as a four-digit frequency and a signed error, so 550
                // Hz and -1.2 become "0550-1.2"; point 10 is still "1000+0.0".
                Assert.Equal("0550-1.2", device.Value(RS232.GET_LINEAR_FREQ5));
                Assert.Equal("1000+0.0", device.Value(RS232.GET_LINEAR_FREQ10));
            }
            finally
            {
                // Puts point 5 back to 500 Hz with no error.
                device.SetValue(RS232.GET_LINEAR_FREQ5, "text", "0500+0.0");
            }
        }

        [Fact]
        public void Linear1_23RejectsAPointOutOfOrderAndRestoresIt()
        {
            // After the version change, Disconnect makes the next Connect read the version again,
            // so Linear opens frmLinear1_23.
            device.SetValue(RS232.VERSION, "bytes", "12");
            try
            {
                device.Disconnect();
                WithLinear<frmLinear1_23>(linear =>
                {
                    AssertDevicePoints(linear);
                    // Each point in this form has its own send button.
                    Assert.True(Ui.Get<Button>(linear, "btnFreq10").Enabled);
                    var freq2 = Ui.Get<NumericUpDown>(linear, "numFreq2");
                    // 350 is above point 3's 300, so the button must refuse it, put 200 back and
                    // leave the device's value unchanged.
                    freq2.Value = 350;
                    Assert.Equal("The frequency value must be greater as the last value and smaller as the next value",
                        Ui.Message(() => Ui.Get<Button>(linear, "btnFreq2").PerformClick()));
                    Assert.Equal(200, freq2.Value);
                    Assert.Equal("0200+0.25", device.Value(RS232.GET_LINEAR_FREQ2));
                    // A valid change is sent with a comma and one decimal, so -1.25 is expected on
                    // the device as "0200-1,3".
                    Ui.Get<NumericUpDown>(linear, "numError2").Value = -1.25m;
                    Ui.Get<Button>(linear, "btnFreq2").PerformClick();
                    // The write reaches the data file asynchronously, so the test waits for it; on
                    // failure the message is the current value.
                    Assert.True(Ui.WaitFor(() => device.Value(RS232.GET_LINEAR_FREQ2) == "0200-1,3"), device.Value(RS232.GET_LINEAR_FREQ2));
                });
            }
            finally
            {
                device.SetValue(RS232.GET_LINEAR_FREQ2, "text", "0200+0.25");
                // Restores version "20" and reconnects, so later tests get frmLinear and the
                // version other tests expect.
                device.SetValue(RS232.VERSION, "bytes", "20");
                device.Disconnect();
                device.Connect();
            }
        }

        /// <summary>
        /// Runs open, which shows the file dialog (Mono's, with its own controls), and picks file in it.
        /// </summary>
        private static void Pick(Action open, FileDialog dialog, string file)
        {
            // Mono's FileDialog keeps its name box and button in private fields of FileDialog,
            // read here by reflection from the dialog the form holds.
            Func<string, object> control = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            // The window shown is not the FileDialog object itself, so WhileOpen waits for any
            // newest Form.
            Ui.WhileOpen<Form>(open, form =>
            {
                ((ComboBox)control("fileNameComboBox")).Text = file;
                ((Button)control("openSaveButton")).PerformClick();
            });
        }

        [Fact]
        public void SaveThenLoadGivesBackThePoints()
        {
            string file = Path.Combine(Path.GetTempPath(), "linearization_data_" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                WithLinear<frmLinear>(linear =>
                {
                    Pick(() => Ui.Call(linear, "menuSave_Click"), Ui.Get<FileDialog>(linear, "saveData"), file);
                    // The file uses decimal points whatever the culture: header, then
                    // "100.00,0.500" for the first point.
                    Assert.StartsWith("Frequency,Error" + Environment.NewLine + "100.00,0.500" + Environment.NewLine, File.ReadAllText(file));
                    // Changing two points means the load has to bring them back for
                    // AssertDevicePoints to pass.
                    Ui.Get<NumericUpDown>(linear, "numFreq10").Value = 1500;
                    Ui.Get<NumericUpDown>(linear, "numError3").Value = 5;
                    Pick(() => Ui.Call(linear, "menuLoad_Click"), Ui.Get<FileDialog>(linear, "loadData"), file);
                    AssertDevicePoints(linear);
                    // A culture with a decimal point reads the same file.
                    Ui.Get<NumericUpDown>(linear, "numFreq10").Value = 1500;
                    // The culture is put back in finally, because other tests expect comma
                    // decimals.
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    try
                    {
                        Pick(() => Ui.Call(linear, "menuLoad_Click"), Ui.Get<FileDialog>(linear, "loadData"), file);
                        AssertDevicePoints(linear);
                    }
                    finally
                    {
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                });
            }
            finally
            {
                // The temp file is removed even when an assert fails.
                File.Delete(file);
            }
        }
    }
}
