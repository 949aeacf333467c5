// Test helpers: runs a test on a thread of its own, drives the program's forms and dialogs as a user would, and starts the jig stand-in.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TSM12C.Tests
{
    static class Ui
    {
        // FormMain ends its thread's message loop when it closes: each test runs on a thread of its own.
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    // An exception left unhandled on this thread would end the whole test process
                    // instead of failing one test.
                    error = ex;
                }
            });
            // Forms and modal dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the test thread's stack trace, so
                // a failed assertion points at the test body rather than here.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static void WaitFor(Func<bool> condition, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object obj, string field) =>
            (T)obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);

        /// <summary>
        /// Picks the first non-public overload with that name and argument count; none throws.
        /// </summary>
        public static object Call(object obj, string method, params object[] args) =>
            obj.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(obj, args);

        public static ToolStripItem Item(FormMain main, string name) => Get<ToolStripItem>(main, name);

        public static string Status(FormMain main) => Get<ToolStripStatusLabel>(main, "lblStatus").Text;

        // Answers a modal dialog of type T: act is called on it every 50 ms while it is open, until it returns true.
        public static void Answer<T>(Func<T, bool> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, since act may close one while OpenForms is
                // being walked; Any stops at the first form that returns true.
                if (Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList().Any(act))
                {
                    // Disposing the timer inside its own Tick ends the polling.
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        public static FormMain Login(Define.LoginIds id)
        {
            // Cleared so the wait below cannot match a main form left by an earlier test.
            Define.FrmMain = null;
            Define.FrmLogin = new FormLogin();
            Define.FrmLogin.Show();
            Get<ComboBox>(Define.FrmLogin, "cbbAccount").SelectedItem = id;
            Get<Button>(Define.FrmLogin, "btnLogin").PerformClick();
            WaitFor(() => Define.FrmMain != null && Define.FrmMain.Visible);
            return Define.FrmMain;
        }

        public static void Connect(FormMain main, string port)
        {
            // Armed before the click, since the click opens a modal dialog and blocks until it
            // closes; the timer still ticks in the dialog's message loop.
            Answer<FormPort>(f =>
            {
                Get<ComboBox>(f, "cbbPort").Text = port;
                Get<Button>(f, "btnOK").PerformClick();
                return true;
            });
            Item(main, "tsmiConnect").PerformClick();
        }

        // One relay after another, each once the jig reports it on, as a user clicks them.
        public static void PowerOn(FormMain main)
        {
            foreach (string relay in new[] { "Vdd", "I2c", "I2cEn" })
            {
                Item(main, "tsmi" + relay).PerformClick();
                WaitFor(() => ((ToolStripButton)Item(main, "tsbtn" + relay)).Checked);
            }
            WaitFor(() => Item(main, "tsmiReadReg").Enabled);
        }

        public static string Cell(FormMain main, string grid, int col, int row) => (string)Get<DataGridView>(main, grid)[col, row].Value;
    }

    // The jig stand-in, joined to a pseudo-terminal of its own by socat.
    sealed class JigLink : IDisposable
    {
        private readonly Process m_socat;

        public JigLink()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tsm12c-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            this.Port = Path.Combine(dir, "tty");
            this.TouchFile = Path.Combine(dir, "touch.txt");
            string jig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jig.exe");
            this.m_socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + this.Port + " \"EXEC:mono " + jig + " " + this.TouchFile + ",pipes\"") { UseShellExecute = false });
            // socat makes the link in its own time; the program must not open the port before it
            // exists.
            Ui.WaitFor(() => File.Exists(this.Port));
        }

        public string Port { get; }

        public string TouchFile { get; }

        public void Touch(params double[] percent) =>
            File.WriteAllText(this.TouchFile, string.Join(" ", percent.Select(p => p.ToString(CultureInfo.InvariantCulture))));

        public void Dispose()
        {
            this.m_socat.Kill();
            this.m_socat.WaitForExit();
        }
    }
}
