/*
 * What the tests share: the main window as Program opens it, reached through its private
 * controls, in a working folder with no Profiles and no gmail.txt; and the Google stand-in of
 * stubs/google started on a free port, with the program's URL settings pointed at it.
 */
using Profile_Auto.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Profile_Auto.Tests
{
    public class Helpers : IDisposable
    {
        public frmMain Form = new frmMain("999999", "DEMOUSER");

        public Helpers()
        {
            if (Directory.Exists("Profiles"))
                Directory.Delete("Profiles", true);
            File.Delete("gmail.txt");
            // A control changed off the form's thread throws, as on Windows under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public DataGridView Grid { get { return Get<DataGridView>("dataGridView"); } }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Calls a handler that no visible control can raise here: a grid cell's click, or the
        /// hidden Load Gmail button.
        /// </summary>
        public void Call(string handler, object sender, EventArgs e)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new[] { sender, e });
        }

        public string Cell(int row, int column)
        {
            return Convert.ToString(Grid.Rows[row].Cells[column].Value);
        }

        public static void WaitFor(Func<bool> done, int seconds = 60)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents(); // runs what the jobs hand to the form's thread
                Thread.Sleep(200);
            }
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The command lines of the running processes whose program's name holds the given text.
        /// </summary>
        public static List<string> Processes(string name)
        {
            List<string> found = new List<string>();
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                try
                {
                    string[] command = File.ReadAllText(folder + "/cmdline").Split('\0');
                    if (Path.GetFileName(command[0]).Contains(name))
                        found.Add(string.Join(" ", command));
                }
                catch (Exception) { } // the process has ended, or the folder is no process
            }
            return found;
        }

        /// <summary>
        /// Closes the window and waits until the jobs have quit every chromedriver.
        /// </summary>
        public void Dispose()
        {
            Form.Close();
            WaitFor(() => Processes("chromedriver").Count == 0, 20);
        }
    }

    public class GoogleStandIn : IDisposable
    {
        private Process process;
        private List<string> log = new List<string>();

        public GoogleStandIn()
        {
            int port = Helpers.FreePort();
            process = Process.Start(new ProcessStartInfo("mono", "GoogleStandIn.exe " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            process.OutputDataReceived += (sender, e) => { lock (log) if (e.Data != null) log.Add(e.Data); };
            process.BeginOutputReadLine();
            foreach (SettingsProperty setting in Settings.Default.Properties)
            {
                Settings.Default[setting.Name] = ((string)setting.DefaultValue).Replace("https://", "http://127.0.0.1:" + port + "/");
            }
            if (!File.Exists("chromedriver"))
                File.Copy("/usr/bin/chromedriver", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "chromedriver"));
            Helpers.WaitFor(() => {
                try { new TcpClient("127.0.0.1", port).Close(); return true; }
                catch (SocketException) { return false; }
            });
        }

        /// <summary>
        /// The stand-in's log lines from the given one on, leaving out the browser's favicon requests.
        /// </summary>
        public List<string> Log(int from = 0)
        {
            lock (log)
                return log.GetRange(from, log.Count - from).FindAll(line => !line.Contains("/favicon.ico"));
        }

        public int Count { get { lock (log) return log.Count; } }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
