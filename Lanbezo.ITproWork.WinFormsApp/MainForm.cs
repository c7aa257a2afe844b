/*
 * Provides the client's main window, which lists the tasks the user sent, the tasks available to
 * take, and the user's active tasks. It also lets the user create, modify, delete and complete
 * tasks, and send apply or other requests for a task. Each list is reloaded from the task service
 * when its tab is selected, through a short-lived Service<ITaskService> whose Use lambda writes
 * the result into a captured local. A long-lived TaskServiceClient, created at the end of Load,
 * carries the asynchronous wait calls and the logout on close. Each wait handler processes its
 * batch, raises the matching _last…Id cursor to the highest id seen, and issues the next wait with
 * that cursor, so once started the three waits keep re-arming themselves. List rows keep their
 * TaskData in Tag, and received requests are grouped into one tab per requesting user inside
 * tabControl_RequestsReceived.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;

using log4net;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Requests.General;
using Lanbezo.ITproWork.Core.Tasks;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;
using Lanbezo.Utilities;
using Task = Lanbezo.ITproWork.Core.Classes.Task;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public partial class MainForm : Form
    {
        #region Constructors

        public MainForm()
        {
            // Sets the static Instance before the controls are built, so Instance always refers to
            // the most recently constructed MainForm.
            Instance = this;
            InitializeComponent();

            // Searches the whole raw command-line text, so the switch is matched anywhere in it,
            // even inside a longer argument.
            if (Environment.CommandLine.Contains("/minimized"))
            {
                this.WindowState = FormWindowState.Minimized;
            }

        }

        #endregion

        #region Fields

        /// <summary>
        /// These three cursors hold the highest request, response and task id processed so far.
        /// Each starts at 0 and is passed to the next wait call, so the service is asked only for
        /// items after it.
        /// </summary>
        private int _lastRequestId;
        private int _lastResponseId;
        private int _lastTaskId;

        /// <summary>
        /// Created in InitWebServiceClient, which is the last step of Load, so it is null before
        /// then. It serves the asynchronous waits and Logout.
        /// </summary>
        public TaskServiceClient TaskServiceClient;
        public Service<ITaskService> TaskServiceDelegateClient;
        public static MainForm Instance;
        private static readonly ILog Log = LogManager.GetLogger(typeof(MainForm));

        #endregion

        #region Main events

        /// <summary>
        /// Shows the version and user id, opens the Create Task tab, wires the request drop-down,
        /// and only then creates the service clients.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SetStatus(Utils.GetVersion());
            
            toolStripStatusLabel_User.Text = Program.UserId;
            tabControl1.SelectedTab = tabPage_CreateTask;
            // The lambda is the action handed to the helper together with the drop-down. It
            // receives an object and continues only when that object is a Request.
            UiUtils.AddTypesToDropDownButton<Request>(toolStripDropDownButton_CreateRequest, obj =>
                {
                    // Reads the selection of the Active tasks list, whose toolbar this drop-down
                    // sits on.
                    var task = GetSelectedTaskActive();
                    if (task == null)
                    {
                        MessageBox.Show("No task selected.");
                        return;
                    }
                    var request = obj as Request;
                    if (request == null) return;
                    var form = new RequestForm(request);
                    // The request is serialized and sent only if RequestForm closes with OK. Any
                    // other result drops it without a message.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        RequestData requestData = CreateRequestData(request, task.Id);
                        // res stays 0 unless AddRequest returns a value, so a nonzero result is
                        // the only case reported as sent.
                        var res = 0;
                        new Service<ITaskService>().Use(s => res = s.AddRequest(Program.Session, requestData), "");
                        if (res != 0)
                        {
                            MessageBox.Show("Request has been sent.");
                        }
                        else
                        {
                            MessageBox.Show("Cannot send request.");
                        }
                    }

                });
            InitWebServiceClient();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No sets Cancel and keeps the window open. Yes lets the close go ahead,
            // which then raises FormClosed and the logout.
            e.Cancel = MessageBox.Show("Do you really want to exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once the window has already closed, using the same session that every other
            // service call passes.
            TaskServiceClient.Logout(Program.Session);
        }

        #endregion

        #region Menu actions


        private void toolStripButton_Projects_Click(object sender, EventArgs e)
        {
            var form = new ProjectListForm();
            form.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton_Settings_Click(object sender, EventArgs e)
        {
            Settings();
        }

        private void homePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.example-tasks.example");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new AboutForm();
            form.ShowDialog();
        }

        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton_CreateTask.PerformClick();
        }

        private void toolStripButton_CreateTask_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(null);
            form.ShowDialog();
        }

        private void toolStripButton_About_Click(object sender, EventArgs e)
        {
            var form = new AboutForm();
            form.ShowDialog();
        }

        /// <summary>
        /// This handler and the ones below open TaskForm with a new, empty instance of a single
        /// Task subtype. The CreateTask buttons further down follow the same pattern.
        /// </summary>
        private void bugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new BugTask());
            form.ShowDialog();
        }

        private void toolStripMenuItem_CompilerError_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new CompileErrorTask());
            form.ShowDialog();
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new ConfigurationTask());
            form.ShowDialog();
        }

        private void databaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new DatabaseTask());
            form.ShowDialog();
        }

        private void designToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new DesignTask());
            form.ShowDialog();
        }

        private void exceptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new ExceptionTask());
            form.ShowDialog();
        }

        private void howToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new HowToTask());
            form.ShowDialog();
        }

        private void implementationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new ImplementationTask());
            form.ShowDialog();
        }

        private void integrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new IntegrationTask());
            form.ShowDialog();
        }

        private void optimalizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new OptimalizationTask());
            form.ShowDialog();
        }

        private void runtimeErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TaskForm(new RuntimeErrorTask());
            form.ShowDialog();
        }

        private void otherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the base Task type itself for the "Other" choice.
            var form = new TaskForm(new ITproWork.Core.Classes.Task());
            form.ShowDialog();
        }

        private void toolStripButton_DeleteTask_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns null unless exactly one row is selected, so the handler does nothing
                // without a single selection.
                var task = GetSelectedTaskSent();
                if (task == null) return;
                if (MessageBox.Show("Do you want to delete this task?" + Environment.NewLine + task.Title,
                    "Delete Task", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int res = 0;
                    // Only a result of exactly 1 removes the row. Any other value leaves the list
                    // unchanged and shows no message.
                    new Service<ITaskService>().Use(s => res = s.DeleteTask(Program.Session, task.Id), "");
                    if (res == 1)
                    {
                        // Removes SelectedItems[0], the same single row GetSelectedTaskSent read,
                        // because that method requires exactly one selected item.
                        listView_TasksSent.Items.Remove(listView_TasksSent.SelectedItems[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton_AcceptSolution_Click(object sender, EventArgs e)
        {
            try
            {
                var task = GetSelectedTaskSent();
                if (task == null) return;
                // The CompleteTask result is not checked, and the Tasks sent list is not reloaded
                // afterwards.
                new Service<ITaskService>().Use(s => s.CompleteTask(Program.Session, task.Id), "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton_ModifyTask_Click(object sender, EventArgs e)
        {
            try
            {
                var task = GetSelectedTaskSent();
                if (task == null) return;
                // Load the task:
                Task taskObject = null;
                // The wait cursor is shown while the task is fetched and converted; the dialog's
                // message loop sets the cursor back.
                Cursor.Current = Cursors.WaitCursor;
                // Replaces the list's TaskData with a fresh copy from the service. The lambda
                // reads the old Id before the assignment takes effect. A null result makes the
                // handler return without a dialog.
                new Service<ITaskService>().Use(s => task = s.GetTask(Program.Session, task.Id), "");
                if (task != null)
                    taskObject = Task.FromTaskData(task);
                if (taskObject == null)
                    return;
                // The id is written onto the converted Task object after conversion, as the
                // string form of the TaskData's numeric id.
                taskObject.Id = task.Id.ToString();
                var form = new TaskForm(taskObject);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton_ApplyTask_Click(object sender, EventArgs e)
        {
            // Sends an ApplyRequest for the selected available task under the same nonzero-result
            // rule as the drop-down. Without a selection, nothing happens and no message is shown.
            var task = GetSelectedTaskAvailable();
            if (task != null)
            {
                RequestData requestData = CreateRequestData(new ApplyRequest(), task.Id);
                var res = 0;
                new Service<ITaskService>().Use(s => res = s.AddRequest(Program.Session, requestData), "");
                if (res != 0)
                {
                    MessageBox.Show("Apply request has been sent.");
                }
                else
                {
                    MessageBox.Show("Cannot send apply request.");
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List tasks when user changes tabs
            // (Create new gets always new data from Lanbezo.ITproWork.Core.Tasks so it doesn't need listing)
            // Data pulled from db here is live, so it can be used to modify, etc.:
            if (tabControl1.SelectedTab == tabPage_TasksSent)
            {
                // Every visit to a tab clears its list and reloads it from the service, so rows
                // always reflect the server at the moment the tab was selected.
                ListTasksSent();
            }
            else if (tabControl1.SelectedTab == tabPage_TasksAvailable)
            {
                ListTasksAvailable();
            }
            else if (tabControl1.SelectedTab == tabPage_ActiveTasks)
            {
                ListTasksActive();
            }
        }

        #endregion

        #region Public and internal methods

        /// <summary>
        /// Returns true only when the settings dialog closes with OK. The toolbar handler ignores
        /// the result.
        /// </summary>
        internal static bool Settings()
        {
            var form = new SettingsForm();
            return form.ShowDialog() == DialogResult.OK;
        }

        #endregion

        #region Create Task events

        private void button_OtherTask_Click(object sender, EventArgs e)
        {
            CreateTask(new ITproWork.Core.Classes.Task());
        }

        private void button_BugTask_Click(object sender, EventArgs e)
        {
            CreateTask(new BugTask());
        }

        private void button_CompileErrorTask_Click(object sender, EventArgs e)
        {
            CreateTask(new CompileErrorTask());
        }

        private void button_ConfigurationTask_Click(object sender, EventArgs e)
        {
            CreateTask(new ConfigurationTask());
        }

        private void button_DatabaseTask_Click(object sender, EventArgs e)
        {
            CreateTask(new DatabaseTask());
        }

        private void button_Design_Click(object sender, EventArgs e)
        {
            CreateTask(new DesignTask());
        }

        private void button_ExceptionTask_Click(object sender, EventArgs e)
        {
            CreateTask(new ExceptionTask());
        }

        private void button_HowToTask_Click(object sender, EventArgs e)
        {
            CreateTask(new HowToTask());
        }

        private void button_ImplementationTask_Click(object sender, EventArgs e)
        {
            CreateTask(new ImplementationTask());
        }

        private void button_RuntimeErrorTask_Click(object sender, EventArgs e)
        {
            CreateTask(new RuntimeErrorTask());
        }

        private void button_TestTask_Click(object sender, EventArgs e)
        {
            // Test tasks can be created only from this button, because the toolbar menu has no
            // Test entry.
            CreateTask(new TestTask());
        }

        private void button_OptimalizationTask_Click(object sender, EventArgs e)
        {
            CreateTask(new OptimalizationTask());
        }

        #endregion

        #region WebService events

        private void InitWebServiceClient()
        {
            // Both clients are created here, after everything else in Load has run, and then the
            // three waits start.
            TaskServiceClient = new TaskServiceClient();
            TaskServiceDelegateClient = new Service<ITaskService>();
            SubscribeToRequests();
        }

        /// <summary>
        /// Just call wait once.
        /// This will wait and return when there is at least one more message to receive and cause the service/callback to be executed.
        /// </summary>
        private void SubscribeToRequests()
        {
            // Each handler attached here issues its own next wait. Calling this method a second
            // time would attach every handler again and start a second chain of waits for each
            // kind.
            TaskServiceClient.WaitRequestsCompleted += TaskServiceClientOnWaitRequestsCompleted;
            TaskServiceClient.WaitTasksCompleted += TaskServiceClient_WaitTasksCompleted;
            TaskServiceClient.WaitResponsesCompleted += TaskServiceClient_WaitResponsesCompleted;
            // All three waits start at once, each with its current cursor. The responses wait
            // always passes 0 before its cursor.
            TaskServiceClient.WaitRequestsAsync(Program.Session, _lastRequestId);
            TaskServiceClient.WaitTasksAsync(Program.Session, _lastTaskId);
            TaskServiceClient.WaitResponsesAsync(Program.Session, 0, _lastResponseId);
        }

        private void TaskServiceClient_WaitResponsesCompleted(object sender, WaitResponsesCompletedEventArgs e)
        {
            // A cancelled, failed or null result is skipped, but the wait is still reissued below
            // with the unchanged cursor.
            if (!e.Cancelled && e.Error == null && e.Result != null)
            {
                ResponseData[] responses = e.Result;
                if (responses.Length > 0)
                {
                    SetStatus(DateTime.Now + ": " + responses.Length + " responses received");
                    Log.Debug(responses.Length + " responses received");
                    foreach (var response in responses)
                    {
                        Log.Debug(response);
                        AddResponse(response);
                        // Raises the cursor to the highest id in the batch. For example, with a
                        // cursor of 10 and ids 11, 14 and 12, the cursor becomes 14, and the next
                        // wait passes 14.
                        if (response.Id > _lastResponseId)
                            _lastResponseId = response.Id;
                    }
                }
            }

            // Always reissues the wait, whatever the outcome, so the responses loop never stops on
            // its own.
            TaskServiceClient.WaitResponsesAsync(Program.Session, 0, _lastResponseId);
        }

        private void TaskServiceClient_WaitTasksCompleted(object sender, WaitTasksCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null && e.Result != null)
            {
                TaskData[] tasks = e.Result;
                if (tasks.Length > 0)
                {
                    SetStatus(DateTime.Now + ": " + tasks.Length + " tasks received");
                    Log.Debug(tasks.Length + " tasks received");
                    // i counts the task's position within the batch, so only the batch's first
                    // task gets selected and scrolled into view.
                    int i = 0;
                    foreach (var task in tasks)
                    {
                        Log.Debug(task);
                        // For some reason list subitems arent shown until listview item is added by another thread (control) - so use invoke here:
                        if (listView_TasksAvailable.InvokeRequired)
                        {
                            // Invoke blocks until the UI thread has run the delegate, so the
                            // captured task and i still hold this iteration's values when it runs.
                            listView_TasksAvailable.Invoke((MethodInvoker) (() => AddAvailableTaskToListAndSelectFirst(task, i)));
                        }
                        else
                        {
                            AddAvailableTaskToListAndSelectFirst(task, i);
                        }
                        if (task.Id > _lastTaskId) _lastTaskId = task.Id;
                        i++;
                    }
                }
            }

            // Reissues the tasks wait with the raised cursor, so tasks already added are not
            // requested again.
            TaskServiceClient.WaitTasksAsync(Program.Session, _lastTaskId);
        }

        /// <summary>
        /// Adds the row and, for the first task of a batch (i == 0), selects it and scrolls to it.
        /// Because the list has MultiSelect off, this replaces the previous selection.
        /// </summary>
        private void AddAvailableTaskToListAndSelectFirst(TaskData task, int i)
        {
            var item = AddAvailableTaskToList(task);
            if (item != null && i == 0)
            {
                item.Selected = true;
                listView_TasksAvailable.EnsureVisible(item.Index);
            }
        }

        /// <summary>
        /// Wait for messages from webservice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskServiceClientOnWaitRequestsCompleted(object sender, WaitRequestsCompletedEventArgs e)
        {
            // If the result is empty either an error has occurred, or wait timed out at service side, or server stopped:
            if (!e.Cancelled && e.Error == null && e.Result != null)
            {
                RequestData[] requests = e.Result;
                if (requests.Length > 0)
                {
                    SetStatus(DateTime.Now + ": " + requests.Length + " requests received");
                    Log.Debug(requests.Length + " requests received");
                    int i = 0;

                    foreach (var requestData in requests)
                    {
                        Log.Debug(requestData);

                        // Passes clear = false so requests already on a user's tab are kept.
                        // AddRequestToList skips any request id that is already present.
                        AddRequestToList(requestData, false);
                        // Focuses only the first request of the batch, which also brings its
                        // user's tab to the front.
                        if (i == 0) FocusRequest(requestData);
                        if (requestData.Id > _lastRequestId) _lastRequestId = requestData.Id;
                        i++;
                    }
                }
            }

            // Re-arms the requests wait with the cursor raised to the highest id in the batch.
            TaskServiceClient.WaitRequestsAsync(Program.Session, _lastRequestId);
        }


        #endregion

        #region Helper methods

        /// <summary>
        /// Scans the TaskData in every Tasks sent row and returns a RequestData that carries only
        /// the highest unresponded request id. For example, rows holding [3, 7] and [5] give Id 7.
        /// It returns null when no row has any unresponded id.
        /// </summary>
        private RequestData GetLastUnrespondedRequest()
        {
            var max = 0;
            TaskData task;
            foreach (var item in listView_TasksSent.Items.Cast<ListViewItem>())
            {
                task = item.Tag as TaskData;
                if (task == null || task.UnrespondedRequestIds == null) continue;
                foreach (var i in task.UnrespondedRequestIds)
                {
                    if (i > max) max = i;
                }
            }
            if (max == 0) return null;
            return new RequestData {Id = max};
        }

        private void FocusLastUnrespondedRequest()
        {
            FocusRequest(GetLastUnrespondedRequest());
        }

        /// <summary>
        /// Does nothing for a null request. Otherwise it finds or creates the requesting user's
        /// tab, selects it, and lets its control focus the request.
        /// </summary>
        private void FocusRequest(RequestData request)
        {
            if (request == null) return;
            var tab = GetRequestUserTab(request, true);
            if (tab != null)
                tab.FocusRequest(request);
        }

        /// <summary>
        /// Refresh and DoEvents repaint the status bar straight away. DoEvents also handles pending
        /// messages, so other event handlers can run before this method returns.
        /// </summary>
        private void SetStatus(string status)
        {
            toolStripStatusLabel1.Text = status;
            statusStrip1.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        private void CreateTask(Task task)
        {
            var form = new TaskForm(task);
            form.ShowDialog();
        }

        private void ListTasksSent()
        {
            try
            {
                // Clears the list before fetching, so if the call fails the list stays empty and
                // an error message is shown.
                listView_TasksSent.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                TaskData[] tasks = null;
                new Service<ITaskService>().Use(s => tasks = s.ListSentTasks(Program.Session, false, 0, false), "");
                if (tasks != null)
                {
                    foreach (var task in tasks)
                    {
                        ListViewItem item = listView_TasksSent.Items.Add(task.Title);
                        // A row is shown in bold when its task has at least one unresponded
                        // request id.
                        item.Font = new Font(item.Font,
                                             task.UnrespondedRequestIds.Count > 0 ? FontStyle.Bold : FontStyle.Regular);
                        // Shows year-month-day, three spaces, then hours and minutes in
                        // 24-hour form, or an empty cell when there is no creation time.
                        item.SubItems.Add(!task.Created.HasValue
                                              ? ""
                                              : (task.Created.Value.ToString("yyyy-MM-dd   HH:mm")));
                        item.SubItems.Add(task.Price);
                        item.SubItems.Add(task.Deadline);
                        item.SubItems.Add(task.Tags);

                        // The TaskData kept in Tag is what GetSelectedTaskSent and
                        // GetLastUnrespondedRequest read back later.
                        item.Tag = task;
                    }
                }
                // After reloading, focuses the tab of the newest unresponded request, found from
                // the rows just added.
                FocusLastUnrespondedRequest();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as ListTasksSent, but without bold rows and without focusing a
        /// request.
        /// </summary>
        private void ListTasksActive()
        {
            try
            {
                listView_ActiveTasks.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                TaskData[] tasks = null;
                new Service<ITaskService>().Use(s => tasks = s.ListActiveTasks(Program.Session, false, 0, false), "");
                if (tasks != null)
                {
                    foreach (var task in tasks)
                    {
                        ListViewItem item = listView_ActiveTasks.Items.Add(task.Title);
                        item.SubItems.Add(!task.Created.HasValue
                                              ? ""
                                              : (task.Created.Value.ToString("yyyy-MM-dd   HH:mm")));
                        item.SubItems.Add(task.Price);
                        item.SubItems.Add(task.Deadline);
                        item.SubItems.Add(task.Tags);

                        item.Tag = task;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ListTasksAvailable()
        {
            try
            {
                listView_TasksAvailable.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                TaskData[] tasks = null;
                new Service<ITaskService>().Use(s => tasks = s.ListAvailableTasks(Program.Session, false, 0, false), "");
                if (tasks != null)
                {
                    foreach (var task in tasks)
                    {
                        // Goes through the same row builder as the tasks wait handler, so rows
                        // from a reload and rows from the wait look the same.
                        AddAvailableTaskToList(task);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns null for a null task. Cells are added in the order Title, Created on, Price,
        /// Deadline and Tags, which matches the designer's columns.
        /// </summary>
        private ListViewItem AddAvailableTaskToList(TaskData task)
        {
            if (task == null) return null;
            ListViewItem item = listView_TasksAvailable.Items.Add(task.Title);
            item.SubItems.Add(!task.Created.HasValue ? "" :
                                  (task.Created.Value.ToString("yyyy-MM-dd   HH:mm")));
            item.SubItems.Add(task.Price);
            item.SubItems.Add(task.Deadline);
            item.SubItems.Add(task.Tags);
            item.Tag = task;
            return item;
        }

        /// <summary>
        /// The clear flag applies to the first request only, so only that request's user tab is
        /// emptied and every later request is appended.
        /// </summary>
        private void AddRequests(IEnumerable<RequestData> requests, bool clear)
        {
            foreach (var request in requests)
            {
                AddRequestToList(request, clear);
                clear = false;
            }
        }

        private TabPage FindUserTab(string userId)
        {
            foreach (TabPage page in tabControl_RequestsReceived.TabPages)
            {
                // The pages created in GetRequestUserTab hold the UserData object itself as their
                // Tag, so the match is on its UserId.
                if (page.Tag is UserData && ((UserData) page.Tag).UserId == userId)
                    return page;
            }
            return null;
        }

        /// <summary>
        /// Finds or creates one tab per requesting user, whose only control is a docked
        /// UserTabPageControl, and returns that control. It returns null when the request has no
        /// user.
        /// </summary>
        private UserTabPageControl GetRequestUserTab(RequestData requestData, bool focusTab = true)
        {
            UserData user = requestData.User;
            if (user == null) return null;
            TabPage userTab = FindUserTab(user.UserId);
            if (userTab == null)
            {
                userTab = new TabPage(user.GetFullName()) {Tag = user};
                var control = new UserTabPageControl {Dock = DockStyle.Fill};
                userTab.Controls.Add(control);
                tabControl_RequestsReceived.TabPages.Add(userTab);
            }
            if (focusTab)
            {
                tabControl_RequestsReceived.SelectTab(userTab);
            }
            // Controls[0] works because each new page gets exactly one control when it is created.
            return userTab.Controls[0] as UserTabPageControl;
        }

        private void AddRequestToList(RequestData requestData, bool clear)
        {
            if (requestData == null)
            {
                return;
            }
            try
            {
                var userTabControl = GetRequestUserTab(requestData);
                if (userTabControl == null)
                    return;
                // When called off the UI thread, the whole method is re-run on the UI thread
                // through Invoke, and this call returns.
                if (userTabControl.InvokeRequired)
                {
                    userTabControl.Invoke((MethodInvoker) (() => AddRequestToList(requestData, clear)));
                    return;
                }
                if (clear)
                {
                    userTabControl.panel_Request.Controls.Clear();
                }
                // Requests with an id already on the user's tab are skipped, so a repeated batch
                // does not duplicate entries.
                if (userTabControl.IsRequestExists(requestData.Id))
                {
                    // SKIP ALREADY LOADED Request FROM USER TAB
                    return;
                }
                var request = Request.FromRequestData(requestData);
                // Requests that FromRequestData cannot turn into a Request object are dropped
                // without a message.
                if (request == null)
                {
                    return;
                }
                userTabControl.AddRequest(request);
            }
            catch (Exception ex)
            {
                // Errors are only logged, so one bad request does not stop a batch loop in the
                // callers.
                Log.Error(ex);
            }
        }

        private TaskData GetSelectedTaskSent()
        {
            // Requires exactly one selected row. Tag yields null if it holds anything other than a
            // TaskData.
            if (listView_TasksSent.SelectedItems.Count != 1)
                return null;
            return listView_TasksSent.SelectedItems[0].Tag as TaskData;
        }

        private TaskData GetSelectedTaskAvailable()
        {
            if (listView_TasksAvailable.SelectedItems.Count != 1)
                return null;
            return listView_TasksAvailable.SelectedItems[0].Tag as TaskData;
        }

        private TaskData GetSelectedTaskActive()
        {
            if (listView_ActiveTasks.SelectedItems.Count != 1)
                return null;
            return listView_ActiveTasks.SelectedItems[0].Tag as TaskData;
        }

        private RequestData CreateRequestData(Request request, int taskId)
        {
            // Stores the request's assembly-qualified type name together with its XML
            // serialization, so the exact Request subclass is named next to its data.
            return new RequestData
                {
                    RequestType = request.GetType().AssemblyQualifiedName,
                    RequestXml = Utils.SerializeObject(request),
                    TaskId = taskId,
                    Text = request.Text
                };
        }

        private void RefreshRequestsReceived()
        {
            TaskData task = GetSelectedTaskSent();
            if (task == null)
            {
                // With no single sent task selected, the request tabs are hidden instead of left
                // showing stale content.
                tabControl_RequestsReceived.Hide();
                return;
            }
            RequestData[] requests = null;
            // Fetches the selected task's requests, always with true and 0 as the extra arguments,
            // and empties the first request's user tab before adding them. A failed call is shown
            // and adds nothing.
            try
            {
                new Service<ITaskService>().Use(s => requests = s.ListTaskRequests(Program.Session, task.Id, true, 0), "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (requests != null) AddRequests(requests, true);
            tabControl_RequestsReceived.Show();
        }

        /// <summary>
        /// Shows a response to a request that the user sent: each sent request has one tab in
        /// tabControl_RequestsSent, found by the request's id or made from the request that the
        /// service returns, holding a ResponseListControl of that request.
        /// </summary>
        private void AddResponse(ResponseData response)
        {
            TabPage requestTab = tabControl_RequestsSent.TabPages.Cast<TabPage>()
                .FirstOrDefault(page => ((Request) page.Tag).RequestData.Id == response.RequestId);
            if (requestTab == null)
            {
                RequestData requestData = null;
                new Service<ITaskService>().Use(s => requestData = s.GetRequest(Program.Session, response.RequestId), "");
                var request = requestData == null ? null : Request.FromRequestData(requestData);
                if (request == null) return;
                requestTab = new TabPage(request.DisplayName) {Tag = request};
                requestTab.Controls.Add(new ResponseListControl {Dock = DockStyle.Fill});
                tabControl_RequestsSent.TabPages.Add(requestTab);
            }
            var sentRequest = (Request) requestTab.Tag;
            sentRequest.AddResponse(Response.FromResponseData(response));
            ((ResponseListControl) requestTab.Controls[0]).Init(sentRequest);
            tabControl_RequestsSent.SelectTab(requestTab);
        }

        #endregion

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Handle selected task change - refresh request tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_TasksSent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection from row A to row B fires this event twice, first with no row
            // selected and then with B. Only the second event clears every user tab and rebuilds
            // them for B.
            if (listView_TasksSent.SelectedItems.Count > 0)
            {
                tabControl_RequestsReceived.TabPages.Clear();
                RefreshRequestsReceived();
            }
        }

        private void toolStripButton_RefreshActiveTaskList_Click(object sender, EventArgs e)
        {
            // Reloads the active list on demand, the same way selecting the tab does.
            ListTasksActive();
        }

        private void toolStripButton_RefreshAvailableList_Click(object sender, EventArgs e)
        {
            ListTasksAvailable();
        }
    }
}
