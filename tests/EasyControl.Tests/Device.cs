namespace EasyControl.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The device stand-in (stubs/device) on a pseudo-terminal pair, and Form1 built as Program
    /// builds it, shown and set to the stand-in's port. One for all tests: RS232 keeps its state
    /// in static fields.
    /// </summary>
    public class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port = "/dev/ttyUSB" + Process.GetCurrentProcess().Id;
        public readonly string DataFile = Path.GetTempFileName();
        public readonly Form1 Form;
        private readonly Process socat;
        private readonly Process device;

        public Device()
        {
            string dev = DataFile + ".pty";
            File.Copy(Path.Combine(Root, "stubs/device/device.txt"), DataFile, true);
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + dev);
            Ui.WaitFor(() => File.Exists(dev) && File.Exists(Port));
            device = Process.Start("python3", Path.Combine(Root, "stubs/device/device.py") + " " + dev + " " + DataFile);
            Form = new Form1();
            Form.Show();
            Form.setComPort(Port);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// The stand-in's value for a command code, as its data file holds it.
        /// </summary>
        public string Value(int code)
        {
            string line = File.ReadAllLines(DataFile).FirstOrDefault(l => l.StartsWith(code.ToString("X4") + " "));
            return line == null ? null : line.Split(new[] { ' ' }, 3)[2];
        }

        /// <summary>
        /// Changes the stand-in's value for a command code: kind is "text" or "bytes".
        /// </summary>
        public void SetValue(int code, string kind, string value)
        {
            string prefix = code.ToString("X4") + " ";
            var lines = File.ReadAllLines(DataFile).Where(l => !l.StartsWith(prefix)).ToList();
            lines.Add(prefix + kind + " " + value);
            File.WriteAllLines(DataFile, lines);
            Thread.Sleep(400);
        }

        /// <summary>
        /// Connects through Com > Connect and waits for the connect chain to end.
        /// </summary>
        public void Connect()
        {
            if (!Ui.Get<System.IO.Ports.SerialPort>(Form, "serialPort1").IsOpen)
            {
                Ui.Call(Form, "mnuComConnect_Click");
            }
            Assert(Ui.WaitFor(() => RS232.deviceAliveTimer.Enabled), "connect chain did not end");
        }

        public void Disconnect()
        {
            Ui.Call(Form, "btnDisconnect_Click");
            Ui.WaitFor(() => !RS232.myCommTimer.Enabled);
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                throw new Exception(message);
            }
        }

        public void Dispose()
        {
            Disconnect();
            Form.Dispose();
            device.Kill();
            socat.Kill();
            File.Delete(Port);
        }
    }

    [Xunit.CollectionDefinition("device")]
    public class DeviceCollection : Xunit.ICollectionFixture<Device>
    {
    }

    /// <summary>
    /// Drives the forms: pumps messages while waiting, reaches private controls and handlers,
    /// and inspects modal dialogs from inside their own message loop.
    /// </summary>
    public static class Ui
    {
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A field of owner, declared by its class or a base class.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Members);
                if (info != null)
                {
                    return (T)info.GetValue(owner);
                }
            }
        }

        /// <summary>
        /// Calls an event handler of owner, declared by its class or a base class.
        /// </summary>
        public static void Call(object owner, string handler)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(handler, Members);
                if (info != null)
                {
                    info.Invoke(owner, new object[] { owner, EventArgs.Empty });
                    return;
                }
            }
        }

        /// <summary>
        /// Runs open and returns the text of the first message box it shows, closing the box.
        /// </summary>
        public static string Message(Action open)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (top != null && top.GetType().Name == "MessageBoxForm")
                {
                    timer.Stop();
                    text = Get<string>(top, "msgbox_text");
                    top.Close();
                }
            };
            timer.Start();
            open();
            WaitFor(() => text != null);
            timer.Stop();
            return text;
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; inside its message loop, once the newest open
        /// form is of type T, runs inside on it and then closes it if it is still open.
        /// </summary>
        public static void WhileOpen<T>(Action open, Action<T> inside, int milliseconds = 10000) where T : Form
        {
            Exception error = null;
            var watch = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                T dialog = top as T;
                if (dialog == null || !dialog.Visible)
                {
                    if (watch.ElapsedMilliseconds > milliseconds)
                    {
                        timer.Stop();
                        error = new TimeoutException(typeof(T).Name + " did not open; top form: " + (top == null ? "none" : top.GetType().Name));
                        if (top != null && top.Modal)
                        {
                            top.Close();
                        }
                    }
                    return;
                }
                timer.Stop();
                try
                {
                    inside(dialog);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (!dialog.IsDisposed && dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            open();
            timer.Stop();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }
    }
}
