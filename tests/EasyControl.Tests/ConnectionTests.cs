/*
 * Checks Form1's link to the device: the layout of the main buttons, the name, version and serial
 * shown after connecting, a single frequency reading, the message when a port never answers, and
 * how RS232 assembles received bytes into frames. Tests use the shared Device fixture's form and
 * port. ConnectWithNoAnswerEndsInTheMessageAndAClosedPort points the form at a second
 * pseudo-terminal pair and points it back before asserting.
 */
namespace EasyControl.Tests
{
    using System.Diagnostics;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Xunit;

    [Collection("device")]
    public class ConnectionTests
    {
        private readonly Device device;

        public ConnectionTests(Device device)
        {
            this.device = device;
        }

        [Fact]
        public void MainWindowLaysOutItsButtons()
        {
            var setup = Ui.Get<Button>(device.Form, "btnSetup");
            var measure = Ui.Get<Button>(device.Form, "btnMeasure");
            Assert.NotEqual("", setup.Text);
            // Sizes above 20 by 10 pixels and different locations show the buttons were laid out,
            // not left at zero size.
            Assert.True(setup.Width > 20 && setup.Height > 10);
            Assert.NotEqual(setup.Location, measure.Location);
        }

        [Fact]
        public void ConnectShowsNameVersionAndSerial()
        {
            device.Connect();
            Assert.Equal("Ok", Ui.Get<TextBox>(device.Form, "txtComStatus").Text);
            Assert.Equal("FLOWMETR", Ui.Get<Label>(device.Form, "lblDevicename").Text);
            // "20" is the VERSION value in the device's data file, which LinearTests changes and
            // then puts back.
            Assert.Equal("20", Ui.Get<Label>(device.Form, "lblVersion").Text);
            Assert.Equal("12345678", Ui.Get<Label>(device.Form, "lblSerialNumber").Text);
        }

        [Fact]
        public void SingleShowsTheFrequency()
        {
            device.Connect();
            var single = Ui.Get<TextBox>(device.Form, "txtSingle");
            single.Text = "";
            Ui.Get<Button>(device.Form, "btnSingle").PerformClick();
            // The reading appears with a comma decimal; on failure the message is whatever text
            // did arrive.
            Assert.True(Ui.WaitFor(() => single.Text == "1000,5"), single.Text);
        }

        [Fact]
        public void ConnectWithNoAnswerEndsInTheMessageAndAClosedPort()
        {
            device.Disconnect();
            // A second path beside the fixture's port; socat joins it to a pty with nothing on the
            // other end, so no answer ever comes.
            string silent = device.Port + "0";
            var socat = Process.Start("socat", "pty,raw,echo=0,link=" + silent + " pty,raw,echo=0");
            // The form may only be pointed at the path once socat has made the link.
            Ui.WaitFor(() => File.Exists(silent));
            device.Form.setComPort(silent);
            string text = Ui.Message(() => Ui.Call(device.Form, "mnuComConnect_Click"));
            // The port is restored and the pty removed before the asserts, so a failing assert
            // does not leave the form on the silent port.
            device.Form.setComPort(device.Port);
            socat.Kill();
            File.Delete(silent);
            Assert.Equal("Pleae use EasyControl 1.24 for this device", text);
            Assert.False(Ui.Get<SerialPort>(device.Form, "serialPort1").IsOpen);
        }

        /// <summary>
        /// An answer to IDENT that names the device "NEW", as the device frames it.
        /// </summary>
        private static byte[] IdentAnswer()
        {
            // The name "NEW" sits in bytes 7 to 9, padded with zeros; the last byte is left 0
            // until calcCrc fills it.
            byte[] frame = { 0x48, 0x02, 18, 0x01, 0x02, 0x30, 0x30, (byte)'N', (byte)'E', (byte)'W', 0, 0, 0, 0, 0, 0, 0, 0 };
            frame[17] = RS232.calcCrc(frame);
            return frame;
        }

        [Fact]
        public void FramesAreCheckedAndResumed()
        {
            // Closed, so the answer's next request goes nowhere and the next Connect runs the chain.
            device.Disconnect();
            var name = Ui.Get<Label>(device.Form, "lblDevicename");
            name.Text = "";
            byte[] frame = IdentAnswer();
            // Flipping the low bit of the last byte spoils the check, so the frame is expected to
            // be dropped and the name left empty.
            frame[17] ^= 1;
            foreach (byte b in frame)
            {
                // The cast matches receive_data's parameter; bytes above 127 become negative with
                // the same bit pattern.
                RS232.receive_data((sbyte)b);
            }
            Assert.Equal("", name.Text);
            frame[17] ^= 1;
            // Nine bytes are half a frame: nothing may be shown until the remaining bytes complete
            // it and the parser resumes where it stopped.
            for (int i = 0; i < 9; i++)
            {
                RS232.receive_data((sbyte)frame[i]);
            }
            Assert.Equal("", name.Text);
            for (int i = 9; i < frame.Length; i++)
            {
                RS232.receive_data((sbyte)frame[i]);
            }
            Assert.Equal("NEW", name.Text);
        }
    }
}
