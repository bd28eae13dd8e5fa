using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelsaRa.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: private controls are found by name, buttons are
    /// clicked with PerformClick, and modal dialogs that open meanwhile are answered by a handler
    /// that a WinForms timer calls on the UI thread (every message box text is recorded).
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Shown = new List<string>();

        private static Control uiThread;

        /// <summary>
        /// Runs action on one long-lived UI thread with its own message loop, as the program runs
        /// its main window: awaits in the forms' handlers come back to it, and its dialogs are
        /// answered there.
        /// </summary>
        public static void OnUiThread(Action action)
        {
            if (uiThread == null)
            {
                var ready = new ManualResetEvent(false);
                var thread = new Thread(() =>
                {
                    uiThread = new Control();
                    uiThread.CreateControl();
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    ready.Set();
                    Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            uiThread.Invoke(new Action(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Pumps the UI thread until task ends, then gives its result.</summary>
        public static T Await<T>(Task<T> task)
        {
            WaitFor(() => task.IsCompleted, 20000);
            return task.Result;
        }

        /// <summary>Records a purchase with the web stand-in's test-only call.</summary>
        public static void Purchase(string user, string dlcId)
        {
            var form = new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string> { { "username", user }, { "dlc_id", dlcId } });
            using (var client = new System.Net.Http.HttpClient())
            {
                Await(client.PostAsync(System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"] + "test/purchase", form)).EnsureSuccessStatusCode();
            }
        }

        public static T Get<T>(object owner, string name)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo field = owner.GetType().GetField(name, all);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, all).GetValue(owner));
        }

        public static object Call(object owner, string method, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            MethodInfo info = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(owner is Type ? null : owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs action while answer handles every form that opens (other than those open before);
        /// the answer closes it, clicks a button, types text. Message boxes are recorded in Shown.
        /// </summary>
        public static void With(Action<Form> answer, Action action)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Visible || !form.Modal)
                    {
                        continue;
                    }
                    before.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Shown.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                    }
                    answer(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Answer that presses the button with the given text, or closes the form.</summary>
        public static void Press(Form form, string text)
        {
            Button button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == text);
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                form.Close();
            }
        }

        /// <summary>Answer for a file dialog: types the name(s) and presses Open or Save.</summary>
        public static void ChooseFile(Form form, string fileNames)
        {
            ComboBox name = AllControls(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null)
            {
                return;
            }
            name.Text = fileNames;
            Button button = AllControls(form).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
            form.BeginInvoke(new Action(button.PerformClick));
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Pumps the UI until condition holds or the timeout passes.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static string Repo
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
                return dir;
            }
        }

        public static int Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>A fresh stand-in device folder (stubs/device.sh layout) in a new temp folder.</summary>
        public static string NewDevice()
        {
            string root = Path.Combine(Path.GetTempPath(), "selsara-test-" + Guid.NewGuid().ToString("N"));
            Run("bash", Path.Combine(Repo, "stubs", "device.sh") + " layout " + root);
            return root;
        }

        public static GameCall GameCallFor(string deviceRoot)
        {
            var gameCall = new GameCall(Path.Combine(deviceRoot, "sounds"), new DriveInfo("/"));
            gameCall.SetDeviceId("X360");
            return gameCall;
        }
    }
}
