/*
 * Tests Form1's port handling: the device search list, connecting through the selected entry, the
 * message when nothing is selected, and the serial port dialog. xUnit builds a new instance for
 * each test, so the constructor's Disconnect makes every test start with the port closed. The
 * shared Device fixture supplies the form and its pseudo-terminal port.
 */
namespace EasyControl.Tests
{
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    [Collection("device")]
    public class Form1Tests
    {
        private readonly Device device;

        public Form1Tests(Device device)
        {
            this.device = device;
            device.Disconnect();
        }

        [Fact]
        public void SearchListsThePortAndConnectConnectsThroughIt()
        {
            // With the port set to "none", a working connection can only come from the list
            // selection; the PortName check below confirms it.
            device.Form.setComPort("none");
            var devices = Ui.Get<ListBox>(device.Form, "lstDevices");
            Ui.Call(device.Form, "searchDevices_Click");
            Assert.Contains(device.Port, devices.Items.Cast<string>());
            devices.DataSource = null;
            // The button fills the list again, the way a user would, before the port is selected
            // by its path.
            Ui.Get<Button>(device.Form, "btnSearchDevices").PerformClick();
            devices.SelectedItem = device.Port;
            Ui.Get<Button>(device.Form, "btnConnect").PerformClick();
            Assert.True(Ui.WaitFor(() => RS232.deviceAliveTimer.Enabled));
            Assert.Equal("Ok", Ui.Get<TextBox>(device.Form, "txtComStatus").Text);
            Assert.Equal(device.Port, Ui.Get<SerialPort>(device.Form, "serialPort1").PortName);
            // Closes again so the port is not left open for whatever runs next.
            device.Disconnect();
        }

        [Fact]
        public void ConnectWithNoneSelectedShowsAMessageAndLeavesThePortClosed()
        {
            Ui.Get<Button>(device.Form, "btnSearchDevices").PerformClick();
            Ui.Get<ListBox>(device.Form, "lstDevices").ClearSelected();
            // Ui.Message closes the box the click shows and returns its text.
            string text = Ui.Message(() => Ui.Get<Button>(device.Form, "btnConnect").PerformClick());
            Assert.Equal("Please select a device", text);
            Assert.False(Ui.Get<SerialPort>(device.Form, "serialPort1").IsOpen);
        }

        [Fact]
        public void SerialChoiceBecomesThePortAndNoChoiceChangesNothing()
        {
            device.Form.setComPort("none");
            var port = Ui.Get<SerialPort>(device.Form, "serialPort1");
            var connect = Ui.Get<ToolStripMenuItem>(device.Form, "mnuComConnect");
            // Connect starts disabled, so the checks after each dialog show whether the dialog
            // turned it on.
            connect.Enabled = false;
            Ui.WhileOpen<frmSerial>(() => Ui.Call(device.Form, "mnuCommSerialPortSelect_Click"), dialog =>
            {
                // An empty source leaves no choice, so OK must keep PortName at "none" and Connect
                // disabled.
                dialog.getCmbSerial().DataSource = new string[0];
                Ui.Get<Button>(dialog, "btnOk").PerformClick();
            });
            Assert.Equal("none", port.PortName);
            Assert.False(connect.Enabled);
            Ui.WhileOpen<frmSerial>(() => Ui.Call(device.Form, "mnuCommSerialPortSelect_Click"), dialog =>
            {
                // Choosing the port and pressing OK must make it the form's port and enable
                // Connect.
                dialog.getCmbSerial().SelectedItem = device.Port;
                Ui.Get<Button>(dialog, "btnOk").PerformClick();
            });
            Assert.Equal(device.Port, port.PortName);
            Assert.True(connect.Enabled);
        }
    }
}
