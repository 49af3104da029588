/*
 * Test helpers: reach the forms' private handlers and controls by reflection, close the message
 * boxes that a job shows (returning their text), join a country through the Index dialog as the
 * program does, and start the service stand-in with WebRequest pointed at it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NumMagicCube.Tests
{
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, All, null, args.Select(a => a.GetType()).ToArray(), null);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>
        /// Runs the action, closing each message box it shows; returns the last box's text, or null.
        /// </summary>
        public static string Message(Action action)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)box.GetType().GetField("msgbox_text", All).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        public static List<long> Nums(params long[] numbers)
        {
            return new List<long>(numbers);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nmc_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Chooses the country in the start dialog as a user does, so that DataMoudle holds its fields.
        /// </summary>
        public static Index ChooseCountry(string name)
        {
            Index ind = new Index();
            Click(ind, "Index_Load");
            ListBox list = Get<ListBox>(ind, "Country_list");
            list.SelectedIndex = list.Items.IndexOf(name);
            Click(ind, "Ok_btn_Click");
            return ind;
        }
    }

    /// <summary>
    /// Runs stubs/mfservice.py on a free local port and sends WebRequest's traffic to it, as
    /// http_proxy does for the program.
    /// </summary>
    sealed class Stub : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public Stub(string options)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "mfservice.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            int port = FreePort();
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "mfservice.py") + "\" --port " + port + " " + options);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert.True(Saw("listening"), "the stand-in did not start");
            PointAt(port);
        }

        /// <summary>
        /// Points WebRequest at a local port where nothing answers.
        /// </summary>
        public static void PointAtNothing()
        {
            PointAt(FreePort());
        }

        static void PointAt(int port)
        {
            // The program's App.config raises the same limit; the test runner does not read it.
            ServicePointManager.DefaultConnectionLimit = 100;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Waits up to five seconds for a printed line that contains the text.
        /// </summary>
        public bool Saw(string text)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (lines)
                    if (lines.Any(l => l != null && l.Contains(text)))
                        return true;
                Thread.Sleep(50);
            }
            return false;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            PointAtNothing();
        }
    }
}
