namespace EasyControl.Tests
{
    using System.Windows.Forms;
    using Xunit;

    [Collection("device")]
    public class ValuesTests
    {
        private readonly Device device;

        public ValuesTests(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Opens a dialog through Form1's handler, connected, and lets the requests still on the
        /// line be answered after it closes: a late answer would set RS232.cmd for the next test.
        /// </summary>
        private void Open<T>(string handler, System.Action<T> inside) where T : Form
        {
            device.Connect();
            Ui.WhileOpen<T>(() => Ui.Call(device.Form, handler), inside);
            Ui.WaitFor(() => false, 500);
        }

        [Fact]
        public void MeasureFollowsTheFrequencyUntilReturn()
        {
            frmMeasure measure = null;
            Open<frmMeasure>("btnMeasure_Click", dialog =>
            {
                measure = dialog;
                var freq = Ui.Get<TextBox>(dialog, "txtFreq");
                Assert.True(Ui.WaitFor(() => freq.Text == "1000,5"), freq.Text);
                device.SetValue(RS232.GET_FREQ, "text", "2000.25");
                Assert.True(Ui.WaitFor(() => freq.Text == "2000,25"), freq.Text);
                Ui.Call(dialog, "btnReturn_Click");
            });
            Assert.False(measure.graphTimer.Enabled);
        }

        [Fact]
        public void DisplayFollowsTheFlow()
        {
            Open<frmDisplay>("btnDisplayValues_Click", dialog =>
            {
                var flow = Ui.Get<RichTextBox>(dialog, "rtxtFlow");
                Assert.True(Ui.WaitFor(() => flow.Text == "12,5"), flow.Text);
                device.SetValue(RS232.GET_FLOW, "text", "13.75");
                Assert.True(Ui.WaitFor(() => flow.Text == "13,75"), flow.Text);
            });
        }

        /// <summary>
        /// The settings are read on opening (the flow unit last); a confirmed filter is written, and a decimal point
        /// none of the four layouts warns and reads the device's layout back.
        /// </summary>
        [Fact]
        public void DisplaySettingsAreReadAndWritten()
        {
            device.SetValue(RS232.KFACTOR_FLOWDIM_GET, "text", "123.456 \"");
            Open<frmDisplay>("btnDisplayValues_Click", dialog =>
            {
                var filter = Ui.Get<NumericUpDown>(dialog, "numFlowFilter");
                var decPoint = Ui.Get<MaskedTextBox>(dialog, "mtxtFlowDecPoint");
                Assert.True(Ui.WaitFor(() => Ui.Get<ComboBox>(dialog, "cmbTotalDim").Text == "m3"));
                Assert.Equal(7, filter.Value);
                Assert.Equal("00.00", decPoint.Text);
                Assert.True(Ui.Get<CheckBox>(dialog, "chkKeyReset").Checked);

                filter.Value = 9;
                Ui.Call(dialog, "btnFlowFilter_Click");
                Assert.True(Ui.WaitFor(() => device.Value(RS232.FLOW_FILTER_GET) == "09"), device.Value(RS232.FLOW_FILTER_GET));

                decPoint.Text = "00,00";
                Assert.Equal("Warning: input error", Ui.Message(() => Ui.Call(dialog, "btnFlowDecPoint_Click")));
                Assert.True(Ui.WaitFor(() => decPoint.Text == "00.00"), decPoint.Text);
            });
            device.SetValue(RS232.KFACTOR_FLOWDIM_GET, "text", "123.456 !");
        }
    }
}
