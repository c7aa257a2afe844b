using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.RequestActions.Controls;
using Lanbezo.ITproWork.Core.Requests.General;
using Lanbezo.ITproWork.Core.Requests.Registry;
using Lanbezo.ITproWork.Core.Requests.Windows;
using Lanbezo.ITproWork.Core.ResponseDisplayControls;
using Lanbezo.ITproWork.Core.Responses;
using Lanbezo.ITproWork.Core.TaskProperties;
using Lanbezo.ITproWork.Core.Tasks;
using Lanbezo.ITproWork.WinFormsApp;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;
using Microsoft.Win32;
using Xunit;
using Task = Lanbezo.ITproWork.Core.Classes.Task;

namespace ITproWork.Tests
{
    public class ProgramTests
    {
        private static Action<Form> FillLogin(string userId, string password)
        {
            return form =>
            {
                Ui.Field<TextBox>(form, "textBox_UserId").Text = userId;
                Ui.Field<TextBox>(form, "textBox_Password").Text = password;
                Ui.Click(form, "OK");
            };
        }

        private static MainForm OpenMainForm()
        {
            var form = new MainForm();
            form.Show();
            Ui.WaitFor(() => form.TaskServiceClient != null);
            return form;
        }

        /// <summary>
        /// The waits of a main window of a test no longer arm themselves again.
        /// </summary>
        private static void StopWaits(MainForm form)
        {
            foreach (string name in new[] { "WaitRequestsCompleted", "WaitTasksCompleted", "WaitResponsesCompleted" })
                typeof(TaskServiceClient).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form.TaskServiceClient, null);
        }

        private static void Dispose(MainForm form)
        {
            StopWaits(form);
            form.Dispose();
        }

        private static void SelectTab(MainForm form, string tabPage)
        {
            Ui.Field<TabControl>(form, "tabControl1").SelectedTab = Ui.Field<TabPage>(form, tabPage);
        }

        private static int AddTask(string session, Task task)
        {
            return TestServer.Call(s => s.AddTask(session, TaskData.FromTask(task)));
        }

        private static int AddRequest(string session, int taskId, Request request)
        {
            RequestData requestData = CoreTests.ToRequestData(request);
            requestData.TaskId = taskId;
            return TestServer.Call(s => s.AddRequest(session, requestData));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenLogsIn()
        {
            TestServer.Start();
            string userId = "login" + Guid.NewGuid().ToString("N");
            TestServer.Call(s => s.Login(new LoginData { UserId = userId, Password = "right" }));

            using (new Dialogs(FillLogin(userId, "wrong"), Dialogs.Press("OK"), FillLogin(userId, "right")))
                Assert.True(LoginForm.Login());

            var session = (string) TestServer.ProgramField("Session").GetValue(null);
            Assert.Empty(TestServer.Call(s => s.ListSentTasks(session, false, 0, false)));
            Assert.Equal(userId, Config.Instance.UserId);
            Assert.Null(Config.Instance.Password);
            using (new Dialogs(Dialogs.Press("Cancel")))
                Assert.False(LoginForm.Login());
        }

        [Fact]
        public void EachKindOfTaskIsCreatedFromTheMainWindowAndSent()
        {
            string session = TestServer.LogIn();
            MainForm form = OpenMainForm();
            Button[] buttons = Ui.Find<Button>(Ui.Field<Panel>(form, "panel1"));

            foreach (Button button in buttons)
            {
                using (new Dialogs(f => { Ui.Field<TextBox>(f, "textBox_Title").Text = "Task of kind " + button.Text; Ui.Click(f, "OK"); },
                    Dialogs.Press("Send"), Dialogs.Press("OK")))
                    button.PerformClick();
            }
            Dispose(form);

            TaskData[] sent = TestServer.Call(s => s.ListSentTasks(session, true, 0, false)).ToArray();
            Assert.Equal(12, sent.Select(t => t.TaskType).Distinct().Count());
            Assert.All(sent, t => Assert.StartsWith("Task of kind", Task.FromTaskData(t).Title));
        }

        [Fact]
        public void TaskIsSentWithItsFilesFolderSnippetImageAndConnectionString()
        {
            string session = TestServer.LogIn();
            string folder = Path.Combine(Path.GetTempPath(), "logs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "app.log"), "started");
            string image = Path.Combine(folder, "screen.png");
            new System.Drawing.Bitmap(4, 3).Save(image);
            var form = new TaskForm(new DatabaseTask());
            form.Show();
            Ui.Field<TextBox>(form, "textBox_Title").Text = "Orders query is slow";
            Ui.Find<TextBox>(Ui.Find<Lanbezo.ITproWork.Core.TaskControls.DatabaseTaskControl>(form).Single()).Single().Text = "Server=db";
            Ui.Invoke(form, "listView_Files_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Path.Combine(folder, "app.log") }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Ui.Field<FolderBrowserDialog>(form, "folderBrowserDialog_AddFolder").SelectedPath = folder;
            using (new Dialogs(Dialogs.Press("OK")))
                Ui.Invoke(form, "toolStripButton_AddFolder_Click", null, EventArgs.Empty);
            Ui.Field<OpenFileDialog>(form, "openFileDialog_Image").FileName = image;
            using (new Dialogs(Dialogs.Press("Open")))
                Ui.Invoke(form, "toolStripButton_AddImageFromFile_Click", null, EventArgs.Empty);
            using (new Dialogs(f => { Ui.Field<TextBox>(f, "textBox_Text").Text = "SELECT 1"; Ui.Click(f, "OK"); }))
                Ui.Invoke(form, "toolStripButton_AddSnippet_Click", null, EventArgs.Empty);

            using (new Dialogs(Dialogs.Press("Send"), Dialogs.Press("OK")))
                Ui.Click(form, "OK");

            var task = (DatabaseTask) Task.FromTaskData(TestServer.Call(s => s.ListSentTasks(session, true, 0, false)).Single());
            Assert.Equal("Server=db", task.ConnectionString);
            Assert.Equal("started", Encoding.UTF8.GetString(task.Properties.OfType<FileTaskProperty>().Single(p => p.FileName == "app.log").Bytes));
            Assert.Contains(task.Properties.OfType<FileTaskProperty>(), p => p.FileName == Path.GetFileName(folder) + ".zip" && p.Bytes.Length > 0);
            Assert.Single(task.Properties.OfType<ImageFileTaskProperty>());
            Assert.Equal("SELECT 1", task.Properties.OfType<SnippetTaskProperty>().Single().Text);
        }

        [Fact]
        public void SentQuoteTaskIsModifiedWithAPriceAndDeleted()
        {
            string session = TestServer.LogIn();
            int taskId = AddTask(session, new BugTask { Title = "Crash on save", Pricing = { Amount = 0, CurrencyCode = "" } });
            MainForm form = OpenMainForm();
            SelectTab(form, "tabPage_TasksSent");
            var list = Ui.Field<ListView>(form, "listView_TasksSent");
            Assert.Equal("Crash on save", list.Items.Cast<ListViewItem>().Single().Text);
            list.Items[0].Selected = true;
            bool quoteChecked = false;

            using (new Dialogs(f =>
                {
                    var quote = Ui.Field<CheckBox>(f, "checkBox_RequestQuote");
                    quoteChecked = quote.Checked;
                    quote.Checked = false;
                    Ui.Click(f, "OK");
                }, Dialogs.Press("OK")))
                Ui.Field<ToolStripButton>(form, "toolStripButton_ModifyTask").PerformClick();
            Assert.True(quoteChecked);
            Assert.Equal("10 EUR", TestServer.Call(s => s.GetTask(session, taskId)).Price);

            using (new Dialogs(Dialogs.Press("Yes")))
                Ui.Field<ToolStripButton>(form, "toolStripButton_DeleteTask").PerformClick();
            Dispose(form);
            Assert.Empty(list.Items);
            Assert.Empty(TestServer.Call(s => s.ListSentTasks(session, false, 0, false)));
        }

        [Fact]
        public void AcceptSolutionCompletesTheTask()
        {
            string other = TestServer.LogIn();
            string session = TestServer.LogIn();
            int taskId = AddTask(session, new TestTask { Title = "Write unit tests" });
            MainForm form = OpenMainForm();
            SelectTab(form, "tabPage_TasksSent");
            Ui.Field<ListView>(form, "listView_TasksSent").Items[0].Selected = true;

            Ui.Field<ToolStripButton>(form, "toolStripButton_AcceptSolution").PerformClick();
            Dispose(form);

            Assert.NotNull(TestServer.Call(s => s.GetTask(session, taskId)).Completed);
            Assert.DoesNotContain(TestServer.Call(s => s.ListAvailableTasks(other, false, 0, false)), t => t.Id == taskId);
        }

        [Fact]
        public void SecondUserSeesANewTaskLiveAndAppliesForIt()
        {
            string owner = TestServer.LogIn();
            TestServer.LogIn();
            MainForm form = OpenMainForm();
            var list = Ui.Field<ListView>(form, "listView_TasksAvailable");
            int taskId = AddTask(owner, new DesignTask { Title = "Design a logo" });

            Ui.WaitFor(() => list.Items.Cast<ListViewItem>().Any(i => ((TaskData) i.Tag).Id == taskId));
            SelectTab(form, "tabPage_TasksAvailable");
            list.Items.Cast<ListViewItem>().Single(i => ((TaskData) i.Tag).Id == taskId).Selected = true;
            using (new Dialogs(Dialogs.Press("OK")))
                Ui.Field<ToolStripButton>(form, "toolStripButton_ApplyTask").PerformClick();
            Dispose(form);

            RequestData request = TestServer.Call(s => s.ListTaskRequests(owner, taskId, true, 0)).Single();
            Assert.IsType<ApplyRequest>(Request.FromRequestData(request));
        }

        [Fact]
        public void OwnerAcceptsTheApplyRequestAndTheApplicantBecomesAWorker()
        {
            string worker = TestServer.LogIn();
            string workerId = (string) TestServer.ProgramField("UserId").GetValue(null);
            string owner = TestServer.LogIn();
            int taskId = AddTask(owner, new HowToTask { Title = "How to index a table" });
            AddRequest(worker, taskId, new ApplyRequest());
            AddRequest(worker, taskId, new ExecutePowerShellRequest { ScriptText = "echo x" });
            MainForm form = OpenMainForm();
            SelectTab(form, "tabPage_TasksSent");
            Ui.Field<ListView>(form, "listView_TasksSent").Items[0].Selected = true;

            TabPage userTab = Ui.Field<TabControl>(form, "tabControl_RequestsReceived").TabPages.Cast<TabPage>().Single();
            Assert.Equal(workerId, ((UserData) userTab.Tag).UserId);
            RequestDisplayControl[] requests = Ui.Find<RequestDisplayControl>(userTab);
            Assert.Equal(2, requests.Length);
            Ui.Find<ButtonRequestActionControl>(requests.Single(r => r.Request is ApplyRequest)).Single(b => b.Text == "Accept").PerformClick();
            using (new Dialogs(Dialogs.Press("OK")))
                Ui.Field<ToolStripButton>(Ui.Find<UserTabPageControl>(userTab).Single(), "toolStripButton_SendResponses").PerformClick();
            StopWaits(form);
            TestServer.Call(s => s.Logout(owner));
            var sentList = Ui.Field<ListView>(form, "listView_TasksSent");
            sentList.Items[0].Selected = false;
            using (new Dialogs(Dialogs.Press("OK")))
                sentList.Items[0].Selected = true;
            Dispose(form);

            Assert.Equal(taskId, TestServer.Call(s => s.ListActiveTasks(worker, false, 0, false)).Single().Id);
        }

        [Fact]
        public void WorkerSendsRequestsFromTheActiveTasks()
        {
            string owner = TestServer.LogIn();
            int taskId = AddTask(owner, new ConfigurationTask { Title = "Configure the proxy" });
            string worker = TestServer.LogIn();
            int applyId = AddRequest(worker, taskId, new ApplyRequest());
            TestServer.Call(s => s.ApplyUser(owner, applyId, taskId));
            MainForm form = OpenMainForm();
            SelectTab(form, "tabPage_ActiveTasks");
            Ui.Field<ListView>(form, "listView_ActiveTasks").Items[0].Selected = true;
            var dropDown = Ui.Field<ToolStripDropDownButton>(form, "toolStripDropDownButton_CreateRequest");
            Func<string, string, ToolStripItem> item = (category, name) =>
                ((ToolStripMenuItem) dropDown.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == category))
                    .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == name);
            Func<string, Action<Form>> type = text => f => { Ui.Find<TextBox>(f).Single().Text = text; Ui.Click(f, "OK"); };

            using (new Dialogs(type("echo hi"), Dialogs.Press("OK")))
                item("Windows", "Execute PowerShell script").PerformClick();
            using (new Dialogs(type(@"HKEY_CURRENT_USER\Software"), Dialogs.Press("OK")))
                item("Registry", "Export registry").PerformClick();
            Dispose(form);

            Request[] requests = TestServer.Call(s => s.ListTaskRequests(owner, taskId, true, 0)).Select(Request.FromRequestData).ToArray();
            Assert.Equal("echo hi", requests.OfType<ExecutePowerShellRequest>().Single().ScriptText);
            Assert.Equal(@"HKEY_CURRENT_USER\Software", requests.OfType<ExportRegistryRequest>().Single().KeyName);
        }

        [Fact]
        public void OwnerAnswersTheRequestsAndTheWorkerReceivesTheResponses()
        {
            string keyName = @"Software\ITproWorkTests" + Guid.NewGuid().ToString("N");
            Registry.CurrentUser.CreateSubKey(keyName).SetValue("Color", "blue");
            string worker = TestServer.LogIn();
            string owner = TestServer.LogIn();
            int taskId = AddTask(owner, new ExceptionTask { Title = "NullReferenceException on start" });
            AddRequest(worker, taskId, new ExecutePowerShellRequest { ScriptText = "echo from the script" });
            AddRequest(worker, taskId, new ExportRegistryRequest { KeyName = @"HKEY_CURRENT_USER\" + keyName });
            AddRequest(worker, taskId, new ExecutePowerShellRequest { ScriptText = "echo denied" });
            MainForm form = OpenMainForm();
            SelectTab(form, "tabPage_TasksSent");
            Ui.Field<ListView>(form, "listView_TasksSent").Items[0].Selected = true;
            RequestDisplayControl[] requests = Ui.Find<RequestDisplayControl>(Ui.Field<TabControl>(form, "tabControl_RequestsReceived"));
            RequestDisplayControl script = requests.Single(r => (r.Request as ExecutePowerShellRequest)?.ScriptText == "echo from the script");
            RequestDisplayControl export = requests.Single(r => r.Request is ExportRegistryRequest);
            RequestDisplayControl denied = requests.Single(r => (r.Request as ExecutePowerShellRequest)?.ScriptText == "echo denied");
            Ui.Find<ButtonRequestActionControl>(script).Single(b => b.Text == "Accept").PerformClick();
            Ui.Find<ButtonRequestActionControl>(export).Single(b => b.Text == "Accept").PerformClick();
            Ui.Find<ButtonRequestActionControl>(denied).Single(b => b.Text == "Deny").PerformClick();
            Ui.Field<ToolStripDropDownButton>(Ui.Find<ResponseListControl>(script).Single(), "toolStripDropDownButton_Responses")
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Text").PerformClick();
            Ui.Find<TextBox>(script).Single(t => !t.ReadOnly).Text = "Run it again after the fix.";
            using (new Dialogs(Dialogs.Press("OK")))
                Ui.Field<ToolStripButton>(Ui.Find<UserTabPageControl>(form).Single(), "toolStripButton_SendResponses").PerformClick();
            Dispose(form);
            Registry.CurrentUser.DeleteSubKeyTree(keyName);

            TestServer.ProgramField("Session").SetValue(null, worker);
            form = OpenMainForm();
            var sent = Ui.Field<TabControl>(form, "tabControl_RequestsSent");
            Ui.WaitFor(() => sent.TabPages.Count == 3 && sent.TabPages.Cast<TabPage>().Sum(p => ((Request) p.Tag).Responses.Count) == 4);
            Request[] received = sent.TabPages.Cast<TabPage>().Select(p => (Request) p.Tag).ToArray();
            Response[] scriptResponses = received.Single(r => (r as ExecutePowerShellRequest)?.ScriptText == "echo from the script").Responses.ToArray();
            Assert.Contains(scriptResponses, r => r.Text.Trim() == "from the script");
            Assert.Contains(scriptResponses, r => r.Text == "Run it again after the fix.");
            Assert.IsType<DenyResponse>(received.Single(r => (r as ExecutePowerShellRequest)?.ScriptText == "echo denied").Responses.Single());
            var file = (FileResponse) received.OfType<ExportRegistryRequest>().Single().Responses.Single();
            Assert.Contains("\"Color\"=\"blue\"", Encoding.Unicode.GetString(file.Bytes));

            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".reg");
            SelectTab(form, "tabPage_TasksAvailable");
            sent.SelectedTab = sent.TabPages.Cast<TabPage>().Single(p => p.Tag is ExportRegistryRequest);
            FileResponseDisplayControl save = Ui.Find<FileResponseDisplayControl>(sent).Single();
            using (new Dialogs(f => { Ui.Find<ComboBox>(f).Single(c => c.Text == file.FileName).Text = saved; Ui.Click(f, "Save"); }))
                Ui.Click(save, "Save");
            Dispose(form);
            Assert.Equal(file.Bytes, File.ReadAllBytes(saved));
        }

        [Fact]
        public void TaskWithAShortTitleIsNotSent()
        {
            string session = TestServer.LogIn();
            var form = new TaskForm(null);
            form.Show();
            Ui.Field<TextBox>(form, "textBox_Title").Text = "Fix VPN";

            using (Dialogs.None())
                Ui.Click(form, "OK");

            Assert.NotEmpty(Ui.Field<ErrorProvider>(form, "errorProvider1").GetError(Ui.Field<TextBox>(form, "textBox_Title")));
            Assert.Empty(TestServer.Call(s => s.ListSentTasks(session, false, 0, false)));
            form.Dispose();
        }

        [Fact]
        public void RequestFormClosesOnlyWhenItsControlFillsTheRequest()
        {
            var request = new ExecutePowerShellRequest();
            var form = new RequestForm(request);
            form.Show();

            Ui.Click(form, "OK");
            Assert.Equal(DialogResult.None, form.DialogResult);
            Ui.Find<TextBox>(form).Single().Text = "Get-Process";
            Ui.Click(form, "OK");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("Get-Process", request.ScriptText);
            form.Dispose();
        }

        [Fact]
        public void SettingsTurnAutostartOffAndOnAndAreSaved()
        {
            TestServer.Start();
            foreach (bool autoStart in new[] { false, true })
            {
                var form = new SettingsForm();
                form.Show();
                Ui.Field<CheckBox>(form, "checkBox_AutoStart").Checked = autoStart;
                Ui.Click(form, "OK");

                Assert.Equal(autoStart, AutoStartUtil.IsAutoStartEnabled());
                Config.Load();
                Assert.Equal(autoStart, Config.Instance.AutoStart);
                form.Dispose();
            }
        }

        [Fact]
        public void ProjectsAreAddedEditedRemovedAndKeptAfterARestart()
        {
            TestServer.Start();
            Config.Instance.Projects = null;
            var form = new ProjectListForm();
            form.Show();
            var add = Ui.Field<ToolStripButton>(form, "toolStripButton_Add");
            add.PerformClick();
            add.PerformClick();
            var edited = (Project) Ui.Field<PropertyGrid>(form, "propertyGrid_Project").SelectedObject;
            edited.Name = "Shop";
            edited.Data["Repository"] = null;
            form.Dispose();
            Config.Save();
            Config.Load();
            Assert.Equal(new[] { "New project", "Shop" }, Config.Instance.Projects.Select(p => p.Name));
            Assert.Null(Config.Instance.Projects[1].Data["Repository"]);

            form = new ProjectListForm();
            form.Show();
            Ui.Field<ListBox>(form, "listBox_Projects").SelectedIndex = 1;
            using (new Dialogs(Dialogs.Press("Yes")))
                Ui.Field<ToolStripButton>(form, "toolStripButton_Remove").PerformClick();
            form.Dispose();
            Config.Save();
            Config.Load();
            Assert.Equal("New project", Config.Instance.Projects.Single().Name);
        }

        [Fact]
        public void ExitAsksFirstThenLogsOut()
        {
            string session = TestServer.LogIn();
            MainForm form = OpenMainForm();

            using (new Dialogs(Dialogs.Press("No")))
                form.Close();
            Assert.False(form.IsDisposed);
            StopWaits(form);
            using (new Dialogs(Dialogs.Press("Yes")))
                form.Close();

            Assert.True(form.IsDisposed);
            Assert.ThrowsAny<FaultException>(() => TestServer.Call(s => s.ListSentTasks(session, false, 0, false)));
        }
    }
}
