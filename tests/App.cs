using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BCD_Collector_PM250.Tests
{
    /// <summary>
    /// Runs the program as its Main does, on a thread of its own, and pulls the scanner stand-in's
    /// trigger through a standard input that the tests write to.
    /// </summary>
    static class App
    {
        public const string LogFile = "\\LogData\\LogData.csv";
        public const string Time = @"\d{4}/\d\d/\d\d  \d\d:\d\d:\d\d";
        static readonly BlockingCollection<string> Pulls = new BlockingCollection<string>();
        static readonly SemaphoreSlim Ready = new SemaphoreSlim(0);
        static readonly BlockingCollection<bool> Runs = new BlockingCollection<bool>();
        static readonly SemaphoreSlim Ended = new SemaphoreSlim(0);

        class Trigger : TextReader
        {
            public override string ReadLine()
            {
                Ready.Release();
                return Pulls.Take();
            }
        }

        static App()
        {
            Console.SetIn(new Trigger());
            // Mono's WinForms posts to the thread that first made a control, so every run of the
            // program in this process is on one thread.
            Thread thread = new Thread(() =>
            {
                while (Runs.Take())
                {
                    typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
                    Ended.Release();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public static frmMain Start()
        {
            Runs.Add(true);
            frmMain form = null;
            Assert.True(Until(() => (form = Open<frmMain>()) != null && form.InvokeRequired));
            Assert.True(Until(() => Regex.IsMatch(Text(form, "lblNowTime"), "^" + Time + "$")));
            return form;
        }

        /// <summary>
        /// Closes the program by its menu 終了 and waits for Main to return.
        /// </summary>
        public static void Exit(frmMain form)
        {
            form.Invoke((MethodInvoker)delegate { Get<MenuItem>(form, "menuItem4").PerformClick(); });
            Assert.True(Ended.Wait(10000));
        }

        /// <summary>
        /// One pull of the trigger; returns once the read is handled (or waits in a dialog).
        /// </summary>
        public static void Scan(Form form, string line)
        {
            Ready.Wait();
            Pulls.Add(line);
            Ready.Wait();
            Ready.Release();
            form.Invoke((MethodInvoker)delegate { });
        }

        /// <summary>
        /// Clicks a menu item; its dialog opens and is returned.
        /// </summary>
        public static T Menu<T>(Form form, string menuItem) where T : Form
        {
            form.BeginInvoke((MethodInvoker)delegate { Get<MenuItem>(form, menuItem).PerformClick(); });
            T dialog = null;
            Assert.True(Until(() => (dialog = Open<T>()) != null && dialog.InvokeRequired));
            return dialog;
        }

        /// <summary>
        /// Does what is asked on the open dialog; returns once the menu has disposed it.
        /// </summary>
        public static void Answer(Form form, Form dialog, MethodInvoker answer)
        {
            dialog.Invoke(answer);
            Assert.True(Until(() => dialog.IsDisposed));
            form.Invoke((MethodInvoker)delegate { });
        }

        public static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(50);
            }
            return done();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string Text(Control form, string label)
        {
            return (string)form.Invoke((Func<string>)(() => Get<Control>(form, label).Text));
        }

        public static string[] LogLines()
        {
            return File.Exists(LogFile) ? File.ReadAllLines(LogFile) : new string[0];
        }

        public static string[] ProgramButtons()
        {
            return Enumerable.Range(1, 11).Select(i => (string)Registry.CurrentUser
                .OpenSubKey("ControlPanel\\Keybd\\App" + i).GetValue("UserAssignApplication")).ToArray();
        }
    }
}
