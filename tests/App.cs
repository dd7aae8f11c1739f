using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.HomeServer.Extensibility;
using ServerAddIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs the tab as the console does: the service stand-in activated on temporary DDSERVE_DATA
    /// and HOMESERVER_SHARES folders, the tab shown in a window, and the dialogs it opens answered
    /// in the order they were queued.
    /// </summary>
    public sealed class App : IConsoleServices, IDisposable
    {
        public readonly string Root, Data, Public;
        public readonly List<string> Urls = new List<string>();
        public readonly List<string> Messages = new List<string>();
        public DDServe.Engine Engine;
        public TabExtender Tab;
        private Form _Host;
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> _Answers = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private Exception _Failure;
        private System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>
        /// Runs a test on its own UI thread. Unless it is a first run, the service already has a
        /// job that watches the Public share, made trialAge days ago, and the tab is started; a
        /// first run's test queues its answers and starts the tab itself.
        /// </summary>
        public static void Run(Action<App> test, bool firstRun = false, bool watch = true, int trialAge = 0)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (App app = new App(firstRun, watch, trialAge))
                    {
                        if (!firstRun)
                        {
                            app.Start();
                        }
                        test(app);
                        app.Check();
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        private App(bool firstRun, bool watch, int trialAge)
        {
            Root = Path.Combine(Path.GetTempPath(), "ddtest-" + Guid.NewGuid().ToString("N"));
            Data = Path.Combine(Root, "data");
            Public = Path.Combine(Root, "shares", "Public");
            Directory.CreateDirectory(Data);
            Directory.CreateDirectory(Public);
            Environment.SetEnvironmentVariable("DDSERVE_DATA", Data);
            Environment.SetEnvironmentVariable("HOMESERVER_SHARES", Path.Combine(Root, "shares"));
            Environment.SetEnvironmentVariable("DDSERVE_UPDATE", Path.Combine(Root, "update.txt"));
            Write("a.txt", "same");
            Write("b.txt", "same");
            Write("c.txt", "other");
            if (!firstRun)
            {
                DDServe.Settings settings = new DDServe.Settings { JobName = "test", FirstRun = DateTime.Now.AddDays(-trialAge) };
                if (watch)
                {
                    settings.WatchedFolders.Add(Public);
                }
                using (FileStream stream = File.Create(Path.Combine(Data, "settings.xml")))
                {
                    new XmlSerializer(typeof(DDServe.Settings)).Serialize(stream, settings);
                }
            }
            _Timer.Tick += Answer;
            _Timer.Start();
            Application.ThreadException += Failed;
        }

        /// <summary>
        /// An exception that a handler lets out fails the test. With no handler, Mono only prints
        /// it and disposes every open form.
        /// </summary>
        private void Failed(object sender, ThreadExceptionEventArgs e)
        {
            _Failure = _Failure ?? e.Exception;
        }

        /// <summary>
        /// A new service and tab on the same folders, as after a restart.
        /// </summary>
        public void Start()
        {
            if (_Host != null)
            {
                _Host.Close();
            }
            Engine = DDServe.Service.Activate();
            Tab = new TabExtender(985, 562, this);
            _Host = new Form();
            _Host.Controls.Add(Tab.TabControl);
            _Host.Show();
            WaitFor(() => Field<bool>(Tab.DDPanel, "_bStartupComplete"), "startup");
        }

        public string Write(string name, string text)
        {
            string path = Path.Combine(Public, name);
            File.WriteAllText(path, text);
            return path;
        }

        public void OpenUrl(string url)
        {
            Urls.Add(url);
        }

        public ListView List
        {
            get { return Field<ListView>(Tab.DDPanel, "fancyListView_dupeFiles"); }
        }

        public DDServeLib.Job Job
        {
            get { return Engine.GetJobAtIndex(0); }
        }

        /// <summary>
        /// Waits, handling messages, until the condition holds.
        /// </summary>
        public void WaitFor(Func<bool> condition, string what, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                Check();
            }
            Assert.True(condition(), "waited for " + what);
        }

        private void Check()
        {
            if (_Failure != null)
            {
                ExceptionDispatchInfo.Capture(_Failure).Throw();
            }
        }

        /// <summary>
        /// Handles messages for a while, as time passes for a user.
        /// </summary>
        public void Pause(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Queues the answer to the next dialog of this type.
        /// </summary>
        public void When<T>(Action<T> act) where T : Form
        {
            _Answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
        }

        /// <summary>
        /// Queues the answer to the next message box: its text is kept, and the button pressed.
        /// </summary>
        public void WhenMessage(string button)
        {
            _Answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add(Field<string>(f, "msgbox_text"));
                f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }));
        }

        /// <summary>
        /// Queues the answer to the next folder browser: OK keeps the folder it starts at.
        /// </summary>
        public void WhenFolder(string button)
        {
            _Answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.Text == "Browse For Folder",
                f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()));
        }

        public void Answered()
        {
            WaitFor(() => _Answers.Count == 0, "every dialog answered");
        }

        private void Answer(object sender, EventArgs e)
        {
            if (_Answers.Count == 0)
            {
                return;
            }
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && _Answers.Peek().Item1(f));
            if (form != null)
            {
                // Posted, so that a dialog the answer opens is answered too: a timer does not tick
                // again while its own tick runs.
                // A failed answer closes its dialog and fails the test.
                Action<Form> act = _Answers.Dequeue().Item2;
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        act(form);
                    }
                    catch (Exception failure)
                    {
                        _Failure = _Failure ?? failure;
                        form.Close();
                    }
                }));
            }
        }

        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Calls a handler or method of the form as its control would.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(target, args.Length == 0 && method.GetParameters().Length == 2 ? new object[] { null, null } : args);
        }

        public static void Click(object form, string button)
        {
            object control = Field<object>(form, button);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((IButtonControl)control).PerformClick();
            }
        }

        public void Dispose()
        {
            _Timer.Stop();
            Application.ThreadException -= Failed;
            _Host.Close();
            DDServe.Service.Activate();
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
