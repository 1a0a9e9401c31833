using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    /// <summary>
    /// The harness the tests share: a fresh working folder, the real main window in it, and the
    /// ways the tests find, click and answer its controls.
    /// </summary>
    public static class Instrument
    {
        /// <summary>
        /// A fresh temporary working folder (with the OS-version file of instrument mode and the
        /// amplifier stand-in's inputs, if given) until disposed; then the previous one again.
        /// </summary>
        public sealed class WorkingFolder : IDisposable
        {
            public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "quadelia-" + Guid.NewGuid().ToString("N"));
            private readonly string mPrevious = Directory.GetCurrentDirectory();

            public WorkingFolder(string inputs = null, bool instrument = true)
            {
                Directory.CreateDirectory(Path);
                Directory.SetCurrentDirectory(Path);
                if (instrument)
                    File.WriteAllText(DMPConstants.OSVersionFile, "Windows Embedded\r\n");
                if (inputs != null)
                    File.WriteAllText("intfac32-inputs.txt", inputs);
            }

            public void Dispose()
            {
                Directory.SetCurrentDirectory(mPrevious);
                Directory.Delete(Path, true);
            }
        }

        public static MainNavigationForm Start(bool login = true)
        {
            MainNavigationForm main = new MainNavigationForm();
            main.Show();
            Application.DoEvents();
            if (login)
                CommunicationManager.IsPasswordCorrect(DMPConstants.DefaultPassword);
            return main;
        }

        /// <summary>
        /// Runs the test on a main window started in a fresh working folder, then closes it.
        /// </summary>
        public static void Run(Action<MainNavigationForm> test, string inputs = null, bool instrument = true, bool login = true)
        {
            using (new WorkingFolder(inputs, instrument))
            {
                MainNavigationForm main = null;
                try
                {
                    main = Start(login);
                    test(main);
                }
                finally
                {
                    if (main != null) main.Close();
                }
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Clicks the menu's button and returns the page it opened.
        /// </summary>
        public static Form Open(MainNavigationForm main, Form menu, string buttonName)
        {
            Click(menu, buttonName);
            return (Form)main.GetEmbeddedFormsStack().Peek();
        }

        /// <summary>
        /// Answers every message of the window, so the blocking calls return: with Yes (F2) where
        /// asked if yes is set, else with F4; notes the texts in noted if given.
        /// </summary>
        public static Timer AnswerMessages(Func<MainNavigationForm> window, bool yes, List<string> noted = null)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                MainNavigationForm main = window();
                ErrorMessageForm message = main == null ? null : main.GetEmbeddedFormsStack().Peek() as ErrorMessageForm;
                if (message == null)
                    return;
                string text = Find<Control>(message, "ErrorMessageFormMessageLabel").Text;
                if (noted != null && !noted.Contains(text))
                    noted.Add(text);
                if (yes && main.GetButtonF2().Enabled)
                    ((IEmbeddedForm)message).F2();
                else if (!yes || main.GetButtonF4().Enabled)
                    ((IEmbeddedForm)message).F4();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Raises the protected handler (OnMouseDown, OnMouseUp, OnKeyDown, ...) with the
        /// arguments given, by default those of a left-button tap.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs arguments = null)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { arguments ?? new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        /// <summary>
        /// Lets the window's timers run until the condition holds, at most five seconds unless
        /// told otherwise.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        public static void Ip(string arguments)
        {
            Process ip = Process.Start(new ProcessStartInfo("ip", arguments) { UseShellExecute = false });
            ip.WaitForExit();
            Assert.Equal(0, ip.ExitCode);
        }
    }
}
