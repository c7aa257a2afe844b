using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.StandIn;
using Lanbezo.ITproWork.WinFormsApp;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ITproWork.Tests
{
    /// <summary>
    /// Starts the stand-in task server at the tests' endpoint once, joins the program to it as
    /// Program.Main does, and keeps the program's config in a folder of its own.
    /// </summary>
    internal static class TestServer
    {
        internal const string Address = "http://localhost:8744/ITproWork/TaskService";

        private static ServiceHost _host;

        internal static void Start()
        {
            if (_host != null) return;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "ITproWork.Tests." + Guid.NewGuid()));
            _host = Lanbezo.ITproWork.StandIn.Program.Start(Address);
            AppDomain.CurrentDomain.SetData("DefaultWCFEndPoint", "wsHttpBinding_ITaskService");
            Config.Load();
        }

        internal static T Call<T>(Func<ITaskService, T> call)
        {
            T result = default(T);
            new Service<ITaskService>().Use(s => result = call(s));
            return result;
        }

        /// <summary>
        /// Logs a new user in and makes it the program's user; returns its session.
        /// </summary>
        internal static string LogIn(string userId = null)
        {
            Start();
            userId = userId ?? "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string session = Call(s => s.Login(new LoginData { UserId = userId, Password = "pw" }));
            ProgramField("Session").SetValue(null, session);
            ProgramField("UserId").SetValue(null, userId);
            return session;
        }

        internal static FieldInfo ProgramField(string name)
        {
            return typeof(MainForm).Assembly.GetType("Lanbezo.ITproWork.WinFormsApp.Program")
                .GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
        }
    }

    internal static class Ui
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        internal static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        internal static T[] Find<T>(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => Find<T>(c).Concat(c is T ? new[] { (T) (object) c } : new T[0])).ToArray();
        }

        internal static void Click(Control owner, string text)
        {
            Find<Button>(owner).First(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Pumps messages until the condition holds (or fails after ten seconds).
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs that the code under test opens, in turn: each answer acts on the
    /// topmost modal form (a message box too), e.g. by clicking one of its buttons.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 200 };
        private readonly Queue<Action<Form>> _answers;
        private bool _noneExpected;
        private Exception _failure;

        /// <summary>
        /// Closes a dialog that should not open, and fails the test when one did.
        /// </summary>
        internal static Dialogs None()
        {
            return new Dialogs(form => form.Close()) { _noneExpected = true };
        }

        internal Dialogs(params Action<Form>[] answers)
        {
            _answers = new Queue<Action<Form>>(answers);
            _timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
                if (form != null && _answers.Count > 0)
                {
                    // Acts after this tick, so that a dialog that the answer opens gets its turn.
                    Action<Form> answer = _answers.Dequeue();
                    form.BeginInvoke((MethodInvoker) (() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception ex)
                        {
                            _failure = ex;
                            form.Close();
                        }
                    }));
                }
            };
            _timer.Start();
        }

        internal static Action<Form> Press(string buttonText)
        {
            return form => Ui.Click(form, buttonText);
        }

        public void Dispose()
        {
            _timer.Dispose();
            Assert.Null(_failure);
            Assert.Equal(_noneExpected ? 1 : 0, _answers.Count);
        }
    }
}
