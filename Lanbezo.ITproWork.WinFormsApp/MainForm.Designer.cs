namespace Lanbezo.ITproWork.WinFormsApp
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_CreateTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.bugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CompilerError = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.implementationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.integrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimalizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runtimeErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Projects = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Settings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_About = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_OtherTask = new System.Windows.Forms.Button();
            this.button_BugTask = new System.Windows.Forms.Button();
            this.button_CompileErrorTask = new System.Windows.Forms.Button();
            this.button_HowToTask = new System.Windows.Forms.Button();
            this.button_ConfigurationTask = new System.Windows.Forms.Button();
            this.button_TestTask = new System.Windows.Forms.Button();
            this.button_ExceptionTask = new System.Windows.Forms.Button();
            this.button_Design = new System.Windows.Forms.Button();
            this.button_RuntimeErrorTask = new System.Windows.Forms.Button();
            this.button_DatabaseTask = new System.Windows.Forms.Button();
            this.button_ImplementationTask = new System.Windows.Forms.Button();
            this.button_OptimalizationTask = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_CreateTask = new System.Windows.Forms.TabPage();
            this.tabPage_TasksSent = new System.Windows.Forms.TabPage();
            this.tabControl_RequestsReceived = new System.Windows.Forms.TabControl();
            this.listView_TasksSent = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_ModifyTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_DeleteTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_AcceptSolution = new System.Windows.Forms.ToolStripButton();
            this.tabPage_TasksAvailable = new System.Windows.Forms.TabPage();
            this.tabControl_RequestsSent = new System.Windows.Forms.TabControl();
            this.listView_TasksAvailable = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_ApplyTask = new System.Windows.Forms.ToolStripButton();
            this.tabPage_ActiveTasks = new System.Windows.Forms.TabPage();
            this.listView_ActiveTasks = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton_CreateRequest = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton_CompleteTaskByWorker = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CancelTaskByWorker = new System.Windows.Forms.ToolStripButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.taskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripButton_RefreshAvailableList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_RefreshActiveTaskList = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_CreateTask.SuspendLayout();
            this.tabPage_TasksSent.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPage_TasksAvailable.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage_ActiveTasks.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_CreateTask,
            this.toolStripDropDownButton1,
            this.toolStripButton_Projects,
            this.toolStripSeparator1,
            this.toolStripButton_Settings,
            this.toolStripButton_About});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(949, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_CreateTask
            // 
            this.toolStripButton_CreateTask.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_CreateTask.Image")));
            this.toolStripButton_CreateTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CreateTask.Name = "toolStripButton_CreateTask";
            this.toolStripButton_CreateTask.Size = new System.Drawing.Size(105, 24);
            this.toolStripButton_CreateTask.Text = "Create Task";
            this.toolStripButton_CreateTask.Visible = false;
            this.toolStripButton_CreateTask.Click += new System.EventHandler(this.toolStripButton_CreateTask_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bugToolStripMenuItem,
            this.toolStripMenuItem_CompilerError,
            this.configurationToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.designToolStripMenuItem,
            this.exceptionToolStripMenuItem,
            this.howToToolStripMenuItem,
            this.implementationToolStripMenuItem,
            this.integrationToolStripMenuItem,
            this.optimalizationToolStripMenuItem,
            this.runtimeErrorToolStripMenuItem,
            this.otherToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(114, 24);
            this.toolStripDropDownButton1.Text = "Create Task";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // bugToolStripMenuItem
            // 
            this.bugToolStripMenuItem.Name = "bugToolStripMenuItem";
            this.bugToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.bugToolStripMenuItem.Text = "Bug";
            this.bugToolStripMenuItem.Click += new System.EventHandler(this.bugToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_CompilerError
            // 
            this.toolStripMenuItem_CompilerError.Name = "toolStripMenuItem_CompilerError";
            this.toolStripMenuItem_CompilerError.Size = new System.Drawing.Size(231, 24);
            this.toolStripMenuItem_CompilerError.Text = "Compiler error";
            this.toolStripMenuItem_CompilerError.Click += new System.EventHandler(this.toolStripMenuItem_CompilerError_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.databaseToolStripMenuItem.Text = "Database";
            this.databaseToolStripMenuItem.Click += new System.EventHandler(this.databaseToolStripMenuItem_Click);
            // 
            // designToolStripMenuItem
            // 
            this.designToolStripMenuItem.Name = "designToolStripMenuItem";
            this.designToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.designToolStripMenuItem.Text = "Design";
            this.designToolStripMenuItem.Click += new System.EventHandler(this.designToolStripMenuItem_Click);
            // 
            // exceptionToolStripMenuItem
            // 
            this.exceptionToolStripMenuItem.Name = "exceptionToolStripMenuItem";
            this.exceptionToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.exceptionToolStripMenuItem.Text = "Exception";
            this.exceptionToolStripMenuItem.Click += new System.EventHandler(this.exceptionToolStripMenuItem_Click);
            // 
            // howToToolStripMenuItem
            // 
            this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
            this.howToToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.howToToolStripMenuItem.Text = "How to ... ?";
            this.howToToolStripMenuItem.Click += new System.EventHandler(this.howToToolStripMenuItem_Click);
            // 
            // implementationToolStripMenuItem
            // 
            this.implementationToolStripMenuItem.Name = "implementationToolStripMenuItem";
            this.implementationToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.implementationToolStripMenuItem.Text = "Implementation";
            this.implementationToolStripMenuItem.Click += new System.EventHandler(this.implementationToolStripMenuItem_Click);
            // 
            // integrationToolStripMenuItem
            // 
            this.integrationToolStripMenuItem.Name = "integrationToolStripMenuItem";
            this.integrationToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.integrationToolStripMenuItem.Text = "Integration";
            this.integrationToolStripMenuItem.Click += new System.EventHandler(this.integrationToolStripMenuItem_Click);
            // 
            // optimalizationToolStripMenuItem
            // 
            this.optimalizationToolStripMenuItem.Name = "optimalizationToolStripMenuItem";
            this.optimalizationToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.optimalizationToolStripMenuItem.Text = "Optimization";
            this.optimalizationToolStripMenuItem.Click += new System.EventHandler(this.optimalizationToolStripMenuItem_Click);
            // 
            // runtimeErrorToolStripMenuItem
            // 
            this.runtimeErrorToolStripMenuItem.Name = "runtimeErrorToolStripMenuItem";
            this.runtimeErrorToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.runtimeErrorToolStripMenuItem.Text = "Runtime error message";
            this.runtimeErrorToolStripMenuItem.Click += new System.EventHandler(this.runtimeErrorToolStripMenuItem_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.otherToolStripMenuItem.Text = "Other";
            this.otherToolStripMenuItem.Click += new System.EventHandler(this.otherToolStripMenuItem_Click);
            // 
            // toolStripButton_Projects
            // 
            this.toolStripButton_Projects.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Projects.Image")));
            this.toolStripButton_Projects.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Projects.Name = "toolStripButton_Projects";
            this.toolStripButton_Projects.Size = new System.Drawing.Size(140, 24);
            this.toolStripButton_Projects.Text = "Manage projects";
            this.toolStripButton_Projects.Click += new System.EventHandler(this.toolStripButton_Projects_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton_Settings
            // 
            this.toolStripButton_Settings.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Settings.Image")));
            this.toolStripButton_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Settings.Name = "toolStripButton_Settings";
            this.toolStripButton_Settings.Size = new System.Drawing.Size(82, 24);
            this.toolStripButton_Settings.Text = "Settings";
            this.toolStripButton_Settings.Click += new System.EventHandler(this.toolStripButton_Settings_Click);
            // 
            // toolStripButton_About
            // 
            this.toolStripButton_About.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_About.Image")));
            this.toolStripButton_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_About.Name = "toolStripButton_About";
            this.toolStripButton_About.Size = new System.Drawing.Size(70, 24);
            this.toolStripButton_About.Text = "About";
            this.toolStripButton_About.Click += new System.EventHandler(this.toolStripButton_About_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.taskToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(904, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(102, 24);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // taskToolStripMenuItem
            // 
            this.taskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem,
            this.listToolStripMenuItem});
            this.taskToolStripMenuItem.Name = "taskToolStripMenuItem";
            this.taskToolStripMenuItem.Size = new System.Drawing.Size(50, 24);
            this.taskToolStripMenuItem.Text = "&Task";
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(130, 24);
            this.createToolStripMenuItem.Text = "&Create...";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Size = new System.Drawing.Size(130, 24);
            this.listToolStripMenuItem.Text = "&List";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homePageToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // homePageToolStripMenuItem
            // 
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Size = new System.Drawing.Size(132, 24);
            this.homePageToolStripMenuItem.Text = "&Website";
            this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(132, 24);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_User});
            this.statusStrip1.Location = new System.Drawing.Point(0, 585);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(949, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(79, 20);
            this.toolStripStatusLabel1.Text = "ITproWork";
            // 
            // toolStripStatusLabel_User
            // 
            this.toolStripStatusLabel_User.Name = "toolStripStatusLabel_User";
            this.toolStripStatusLabel_User.Size = new System.Drawing.Size(856, 20);
            this.toolStripStatusLabel_User.Spring = true;
            this.toolStripStatusLabel_User.Text = "...";
            this.toolStripStatusLabel_User.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 13.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 62);
            this.label1.TabIndex = 14;
            this.label1.Text = "Get instant solution from thousands of experienced IT professionals for the following problems:";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.button_OtherTask);
            this.panel1.Controls.Add(this.button_BugTask);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_CompileErrorTask);
            this.panel1.Controls.Add(this.button_HowToTask);
            this.panel1.Controls.Add(this.button_ConfigurationTask);
            this.panel1.Controls.Add(this.button_TestTask);
            this.panel1.Controls.Add(this.button_ExceptionTask);
            this.panel1.Controls.Add(this.button_Design);
            this.panel1.Controls.Add(this.button_RuntimeErrorTask);
            this.panel1.Controls.Add(this.button_DatabaseTask);
            this.panel1.Controls.Add(this.button_ImplementationTask);
            this.panel1.Controls.Add(this.button_OptimalizationTask);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(935, 525);
            this.panel1.TabIndex = 15;
            // 
            // button_OtherTask
            // 
            this.button_OtherTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_OtherTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_OtherTask.FlatAppearance.BorderSize = 2;
            this.button_OtherTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_OtherTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_OtherTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OtherTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OtherTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.q;
            this.button_OtherTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_OtherTask.Location = new System.Drawing.Point(631, 384);
            this.button_OtherTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_OtherTask.Name = "button_OtherTask";
            this.button_OtherTask.Size = new System.Drawing.Size(173, 116);
            this.button_OtherTask.TabIndex = 15;
            this.button_OtherTask.Text = "Other";
            this.button_OtherTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_OtherTask.UseVisualStyleBackColor = true;
            this.button_OtherTask.Click += new System.EventHandler(this.button_OtherTask_Click);
            // 
            // button_BugTask
            // 
            this.button_BugTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_BugTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_BugTask.FlatAppearance.BorderSize = 2;
            this.button_BugTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_BugTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_BugTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BugTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BugTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.bug;
            this.button_BugTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_BugTask.Location = new System.Drawing.Point(21, 91);
            this.button_BugTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_BugTask.Name = "button_BugTask";
            this.button_BugTask.Size = new System.Drawing.Size(173, 116);
            this.button_BugTask.TabIndex = 3;
            this.button_BugTask.Text = "Bug";
            this.button_BugTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_BugTask.UseVisualStyleBackColor = true;
            this.button_BugTask.Click += new System.EventHandler(this.button_BugTask_Click);
            // 
            // button_CompileErrorTask
            // 
            this.button_CompileErrorTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_CompileErrorTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_CompileErrorTask.FlatAppearance.BorderSize = 2;
            this.button_CompileErrorTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_CompileErrorTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_CompileErrorTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CompileErrorTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CompileErrorTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.compileerror;
            this.button_CompileErrorTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_CompileErrorTask.Location = new System.Drawing.Point(223, 91);
            this.button_CompileErrorTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_CompileErrorTask.Name = "button_CompileErrorTask";
            this.button_CompileErrorTask.Size = new System.Drawing.Size(173, 116);
            this.button_CompileErrorTask.TabIndex = 4;
            this.button_CompileErrorTask.Text = "Compiler Error";
            this.button_CompileErrorTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_CompileErrorTask.UseVisualStyleBackColor = true;
            this.button_CompileErrorTask.Click += new System.EventHandler(this.button_CompileErrorTask_Click);
            // 
            // button_HowToTask
            // 
            this.button_HowToTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_HowToTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_HowToTask.FlatAppearance.BorderSize = 2;
            this.button_HowToTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_HowToTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_HowToTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HowToTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_HowToTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.help;
            this.button_HowToTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_HowToTask.Location = new System.Drawing.Point(424, 239);
            this.button_HowToTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_HowToTask.Name = "button_HowToTask";
            this.button_HowToTask.Size = new System.Drawing.Size(173, 116);
            this.button_HowToTask.TabIndex = 13;
            this.button_HowToTask.Text = "How To";
            this.button_HowToTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_HowToTask.UseVisualStyleBackColor = true;
            this.button_HowToTask.Click += new System.EventHandler(this.button_HowToTask_Click);
            // 
            // button_ConfigurationTask
            // 
            this.button_ConfigurationTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ConfigurationTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_ConfigurationTask.FlatAppearance.BorderSize = 2;
            this.button_ConfigurationTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_ConfigurationTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_ConfigurationTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ConfigurationTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ConfigurationTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.config;
            this.button_ConfigurationTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_ConfigurationTask.Location = new System.Drawing.Point(424, 91);
            this.button_ConfigurationTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ConfigurationTask.Name = "button_ConfigurationTask";
            this.button_ConfigurationTask.Size = new System.Drawing.Size(173, 116);
            this.button_ConfigurationTask.TabIndex = 5;
            this.button_ConfigurationTask.Text = "Configuration";
            this.button_ConfigurationTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_ConfigurationTask.UseVisualStyleBackColor = true;
            this.button_ConfigurationTask.Click += new System.EventHandler(this.button_ConfigurationTask_Click);
            // 
            // button_TestTask
            // 
            this.button_TestTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_TestTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_TestTask.FlatAppearance.BorderSize = 2;
            this.button_TestTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_TestTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_TestTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TestTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TestTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.test;
            this.button_TestTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_TestTask.Location = new System.Drawing.Point(223, 384);
            this.button_TestTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_TestTask.Name = "button_TestTask";
            this.button_TestTask.Size = new System.Drawing.Size(173, 116);
            this.button_TestTask.TabIndex = 12;
            this.button_TestTask.Text = "Test";
            this.button_TestTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_TestTask.UseVisualStyleBackColor = true;
            this.button_TestTask.Click += new System.EventHandler(this.button_TestTask_Click);
            // 
            // button_ExceptionTask
            // 
            this.button_ExceptionTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ExceptionTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_ExceptionTask.FlatAppearance.BorderSize = 2;
            this.button_ExceptionTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_ExceptionTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_ExceptionTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExceptionTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ExceptionTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.exception;
            this.button_ExceptionTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_ExceptionTask.Location = new System.Drawing.Point(223, 239);
            this.button_ExceptionTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ExceptionTask.Name = "button_ExceptionTask";
            this.button_ExceptionTask.Size = new System.Drawing.Size(173, 116);
            this.button_ExceptionTask.TabIndex = 6;
            this.button_ExceptionTask.Text = "Exception";
            this.button_ExceptionTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_ExceptionTask.UseVisualStyleBackColor = true;
            this.button_ExceptionTask.Click += new System.EventHandler(this.button_ExceptionTask_Click);
            // 
            // button_Design
            // 
            this.button_Design.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Design.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_Design.FlatAppearance.BorderSize = 2;
            this.button_Design.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_Design.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_Design.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Design.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Design.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.design;
            this.button_Design.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Design.Location = new System.Drawing.Point(21, 239);
            this.button_Design.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Design.Name = "button_Design";
            this.button_Design.Size = new System.Drawing.Size(173, 116);
            this.button_Design.TabIndex = 11;
            this.button_Design.Text = "Design";
            this.button_Design.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_Design.UseVisualStyleBackColor = true;
            this.button_Design.Click += new System.EventHandler(this.button_Design_Click);
            // 
            // button_RuntimeErrorTask
            // 
            this.button_RuntimeErrorTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_RuntimeErrorTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_RuntimeErrorTask.FlatAppearance.BorderSize = 2;
            this.button_RuntimeErrorTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_RuntimeErrorTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_RuntimeErrorTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RuntimeErrorTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RuntimeErrorTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.error;
            this.button_RuntimeErrorTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_RuntimeErrorTask.Location = new System.Drawing.Point(21, 384);
            this.button_RuntimeErrorTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_RuntimeErrorTask.Name = "button_RuntimeErrorTask";
            this.button_RuntimeErrorTask.Size = new System.Drawing.Size(173, 116);
            this.button_RuntimeErrorTask.TabIndex = 7;
            this.button_RuntimeErrorTask.Text = "Runtime Error";
            this.button_RuntimeErrorTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_RuntimeErrorTask.UseVisualStyleBackColor = true;
            this.button_RuntimeErrorTask.Click += new System.EventHandler(this.button_RuntimeErrorTask_Click);
            // 
            // button_DatabaseTask
            // 
            this.button_DatabaseTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_DatabaseTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_DatabaseTask.FlatAppearance.BorderSize = 2;
            this.button_DatabaseTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_DatabaseTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_DatabaseTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_DatabaseTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_DatabaseTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.database;
            this.button_DatabaseTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_DatabaseTask.Location = new System.Drawing.Point(631, 91);
            this.button_DatabaseTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_DatabaseTask.Name = "button_DatabaseTask";
            this.button_DatabaseTask.Size = new System.Drawing.Size(173, 116);
            this.button_DatabaseTask.TabIndex = 10;
            this.button_DatabaseTask.Text = "Database";
            this.button_DatabaseTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_DatabaseTask.UseVisualStyleBackColor = true;
            this.button_DatabaseTask.Click += new System.EventHandler(this.button_DatabaseTask_Click);
            // 
            // button_ImplementationTask
            // 
            this.button_ImplementationTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ImplementationTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_ImplementationTask.FlatAppearance.BorderSize = 2;
            this.button_ImplementationTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_ImplementationTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_ImplementationTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ImplementationTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ImplementationTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.implementation;
            this.button_ImplementationTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_ImplementationTask.Location = new System.Drawing.Point(631, 239);
            this.button_ImplementationTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ImplementationTask.Name = "button_ImplementationTask";
            this.button_ImplementationTask.Size = new System.Drawing.Size(173, 116);
            this.button_ImplementationTask.TabIndex = 8;
            this.button_ImplementationTask.Text = "Implementation";
            this.button_ImplementationTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_ImplementationTask.UseVisualStyleBackColor = true;
            this.button_ImplementationTask.Click += new System.EventHandler(this.button_ImplementationTask_Click);
            // 
            // button_OptimalizationTask
            // 
            this.button_OptimalizationTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_OptimalizationTask.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.button_OptimalizationTask.FlatAppearance.BorderSize = 2;
            this.button_OptimalizationTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_OptimalizationTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.button_OptimalizationTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OptimalizationTask.Font = new System.Drawing.Font("Arial Narrow", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OptimalizationTask.Image = global::Lanbezo.ITproWork.WinFormsApp.Properties.Resources.performance;
            this.button_OptimalizationTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_OptimalizationTask.Location = new System.Drawing.Point(424, 384);
            this.button_OptimalizationTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_OptimalizationTask.Name = "button_OptimalizationTask";
            this.button_OptimalizationTask.Size = new System.Drawing.Size(173, 116);
            this.button_OptimalizationTask.TabIndex = 9;
            this.button_OptimalizationTask.Text = "Optimization";
            this.button_OptimalizationTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_OptimalizationTask.UseVisualStyleBackColor = true;
            this.button_OptimalizationTask.Click += new System.EventHandler(this.button_OptimalizationTask_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_CreateTask);
            this.tabControl1.Controls.Add(this.tabPage_TasksSent);
            this.tabControl1.Controls.Add(this.tabPage_TasksAvailable);
            this.tabControl1.Controls.Add(this.tabPage_ActiveTasks);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(949, 558);
            this.tabControl1.TabIndex = 16;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_CreateTask
            // 
            this.tabPage_CreateTask.Controls.Add(this.panel1);
            this.tabPage_CreateTask.Location = new System.Drawing.Point(4, 25);
            this.tabPage_CreateTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_CreateTask.Name = "tabPage_CreateTask";
            this.tabPage_CreateTask.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_CreateTask.Size = new System.Drawing.Size(941, 529);
            this.tabPage_CreateTask.TabIndex = 0;
            this.tabPage_CreateTask.Text = "Create Task";
            this.tabPage_CreateTask.UseVisualStyleBackColor = true;
            // 
            // tabPage_TasksSent
            // 
            this.tabPage_TasksSent.Controls.Add(this.tabControl_RequestsReceived);
            this.tabPage_TasksSent.Controls.Add(this.listView_TasksSent);
            this.tabPage_TasksSent.Controls.Add(this.toolStrip2);
            this.tabPage_TasksSent.Location = new System.Drawing.Point(4, 25);
            this.tabPage_TasksSent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_TasksSent.Name = "tabPage_TasksSent";
            this.tabPage_TasksSent.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_TasksSent.Size = new System.Drawing.Size(941, 529);
            this.tabPage_TasksSent.TabIndex = 1;
            this.tabPage_TasksSent.Text = "Tasks sent";
            this.tabPage_TasksSent.UseVisualStyleBackColor = true;
            // 
            // tabControl_RequestsReceived
            // 
            this.tabControl_RequestsReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_RequestsReceived.Location = new System.Drawing.Point(3, 159);
            this.tabControl_RequestsReceived.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl_RequestsReceived.Name = "tabControl_RequestsReceived";
            this.tabControl_RequestsReceived.SelectedIndex = 0;
            this.tabControl_RequestsReceived.Size = new System.Drawing.Size(935, 368);
            this.tabControl_RequestsReceived.TabIndex = 2;
            // 
            // listView_TasksSent
            // 
            this.listView_TasksSent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_TasksSent.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView_TasksSent.FullRowSelect = true;
            this.listView_TasksSent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_TasksSent.HideSelection = false;
            this.listView_TasksSent.Location = new System.Drawing.Point(3, 2);
            this.listView_TasksSent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listView_TasksSent.MultiSelect = false;
            this.listView_TasksSent.Name = "listView_TasksSent";
            this.listView_TasksSent.Size = new System.Drawing.Size(935, 157);
            this.listView_TasksSent.TabIndex = 0;
            this.listView_TasksSent.UseCompatibleStateImageBehavior = false;
            this.listView_TasksSent.View = System.Windows.Forms.View.Details;
            this.listView_TasksSent.SelectedIndexChanged += new System.EventHandler(this.listView_TasksSent_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 267;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Created on";
            this.columnHeader5.Width = 139;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Price";
            this.columnHeader2.Width = 128;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Deadline";
            this.columnHeader3.Width = 157;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tags";
            this.columnHeader4.Width = 205;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_ModifyTask,
            this.toolStripButton_DeleteTask,
            this.toolStripSeparator2,
            this.toolStripButton_AcceptSolution});
            this.toolStrip2.Location = new System.Drawing.Point(3, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(936, 27);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton_ModifyTask
            // 
            this.toolStripButton_ModifyTask.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ModifyTask.Image")));
            this.toolStripButton_ModifyTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ModifyTask.Name = "toolStripButton_ModifyTask";
            this.toolStripButton_ModifyTask.Size = new System.Drawing.Size(76, 24);
            this.toolStripButton_ModifyTask.Text = "Modify";
            this.toolStripButton_ModifyTask.ToolTipText = "Modify task";
            this.toolStripButton_ModifyTask.Click += new System.EventHandler(this.toolStripButton_ModifyTask_Click);
            // 
            // toolStripButton_DeleteTask
            // 
            this.toolStripButton_DeleteTask.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_DeleteTask.Image")));
            this.toolStripButton_DeleteTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_DeleteTask.Name = "toolStripButton_DeleteTask";
            this.toolStripButton_DeleteTask.Size = new System.Drawing.Size(73, 24);
            this.toolStripButton_DeleteTask.Text = "Delete";
            this.toolStripButton_DeleteTask.ToolTipText = "Delete task";
            this.toolStripButton_DeleteTask.Click += new System.EventHandler(this.toolStripButton_DeleteTask_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton_AcceptSolution
            // 
            this.toolStripButton_AcceptSolution.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AcceptSolution.Image")));
            this.toolStripButton_AcceptSolution.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_AcceptSolution.Name = "toolStripButton_AcceptSolution";
            this.toolStripButton_AcceptSolution.Size = new System.Drawing.Size(132, 24);
            this.toolStripButton_AcceptSolution.Text = "Accept solution";
            this.toolStripButton_AcceptSolution.ToolTipText = "Complete task";
            this.toolStripButton_AcceptSolution.Click += new System.EventHandler(this.toolStripButton_AcceptSolution_Click);
            // 
            // tabPage_TasksAvailable
            // 
            this.tabPage_TasksAvailable.Controls.Add(this.tabControl_RequestsSent);
            this.tabPage_TasksAvailable.Controls.Add(this.listView_TasksAvailable);
            this.tabPage_TasksAvailable.Controls.Add(this.toolStrip3);
            this.tabPage_TasksAvailable.Location = new System.Drawing.Point(4, 25);
            this.tabPage_TasksAvailable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_TasksAvailable.Name = "tabPage_TasksAvailable";
            this.tabPage_TasksAvailable.Size = new System.Drawing.Size(941, 529);
            this.tabPage_TasksAvailable.TabIndex = 2;
            this.tabPage_TasksAvailable.Text = "Available tasks";
            this.tabPage_TasksAvailable.UseVisualStyleBackColor = true;
            // 
            // tabControl_RequestsSent
            // 
            this.tabControl_RequestsSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_RequestsSent.Location = new System.Drawing.Point(0, 184);
            this.tabControl_RequestsSent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl_RequestsSent.Name = "tabControl_RequestsSent";
            this.tabControl_RequestsSent.SelectedIndex = 0;
            this.tabControl_RequestsSent.Size = new System.Drawing.Size(941, 345);
            this.tabControl_RequestsSent.TabIndex = 4;
            // 
            // listView_TasksAvailable
            // 
            this.listView_TasksAvailable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader10,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView_TasksAvailable.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView_TasksAvailable.FullRowSelect = true;
            this.listView_TasksAvailable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_TasksAvailable.HideSelection = false;
            this.listView_TasksAvailable.Location = new System.Drawing.Point(0, 27);
            this.listView_TasksAvailable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listView_TasksAvailable.MultiSelect = false;
            this.listView_TasksAvailable.Name = "listView_TasksAvailable";
            this.listView_TasksAvailable.Size = new System.Drawing.Size(941, 157);
            this.listView_TasksAvailable.TabIndex = 3;
            this.listView_TasksAvailable.UseCompatibleStateImageBehavior = false;
            this.listView_TasksAvailable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Title";
            this.columnHeader6.Width = 267;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Created on";
            this.columnHeader10.Width = 139;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Price";
            this.columnHeader7.Width = 128;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Deadline";
            this.columnHeader8.Width = 157;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Tags";
            this.columnHeader9.Width = 205;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_ApplyTask,
            this.toolStripButton_RefreshAvailableList});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(941, 27);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton_ApplyTask
            // 
            this.toolStripButton_ApplyTask.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ApplyTask.Image")));
            this.toolStripButton_ApplyTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ApplyTask.Name = "toolStripButton_ApplyTask";
            this.toolStripButton_ApplyTask.Size = new System.Drawing.Size(121, 24);
            this.toolStripButton_ApplyTask.Text = "Apply for task";
            this.toolStripButton_ApplyTask.Click += new System.EventHandler(this.toolStripButton_ApplyTask_Click);
            // 
            // tabPage_ActiveTasks
            // 
            this.tabPage_ActiveTasks.Controls.Add(this.listView_ActiveTasks);
            this.tabPage_ActiveTasks.Controls.Add(this.toolStrip4);
            this.tabPage_ActiveTasks.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ActiveTasks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_ActiveTasks.Name = "tabPage_ActiveTasks";
            this.tabPage_ActiveTasks.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_ActiveTasks.Size = new System.Drawing.Size(941, 529);
            this.tabPage_ActiveTasks.TabIndex = 3;
            this.tabPage_ActiveTasks.Text = "Active tasks";
            this.tabPage_ActiveTasks.UseVisualStyleBackColor = true;
            // 
            // listView_ActiveTasks
            // 
            this.listView_ActiveTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader15,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.listView_ActiveTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView_ActiveTasks.FullRowSelect = true;
            this.listView_ActiveTasks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_ActiveTasks.HideSelection = false;
            this.listView_ActiveTasks.Location = new System.Drawing.Point(3, 29);
            this.listView_ActiveTasks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listView_ActiveTasks.MultiSelect = false;
            this.listView_ActiveTasks.Name = "listView_ActiveTasks";
            this.listView_ActiveTasks.Size = new System.Drawing.Size(935, 157);
            this.listView_ActiveTasks.TabIndex = 4;
            this.listView_ActiveTasks.UseCompatibleStateImageBehavior = false;
            this.listView_ActiveTasks.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Title";
            this.columnHeader11.Width = 267;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Created on";
            this.columnHeader15.Width = 139;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Price";
            this.columnHeader12.Width = 128;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Deadline";
            this.columnHeader13.Width = 157;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Tags";
            this.columnHeader14.Width = 205;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_CreateRequest,
            this.toolStripButton_CompleteTaskByWorker,
            this.toolStripButton_CancelTaskByWorker,
            this.toolStripButton_RefreshActiveTaskList});
            this.toolStrip4.Location = new System.Drawing.Point(3, 2);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(935, 27);
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripDropDownButton_CreateRequest
            // 
            this.toolStripDropDownButton_CreateRequest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_CreateRequest.Image")));
            this.toolStripDropDownButton_CreateRequest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_CreateRequest.Name = "toolStripDropDownButton_CreateRequest";
            this.toolStripDropDownButton_CreateRequest.Size = new System.Drawing.Size(91, 24);
            this.toolStripDropDownButton_CreateRequest.Text = "Request";
            // 
            // toolStripButton_CompleteTaskByWorker
            // 
            this.toolStripButton_CompleteTaskByWorker.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_CompleteTaskByWorker.Image")));
            this.toolStripButton_CompleteTaskByWorker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CompleteTaskByWorker.Name = "toolStripButton_CompleteTaskByWorker";
            this.toolStripButton_CompleteTaskByWorker.Size = new System.Drawing.Size(94, 24);
            this.toolStripButton_CompleteTaskByWorker.Text = "Complete";
            this.toolStripButton_CompleteTaskByWorker.ToolTipText = "Complete task";
            // 
            // toolStripButton_CancelTaskByWorker
            // 
            this.toolStripButton_CancelTaskByWorker.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_CancelTaskByWorker.Image")));
            this.toolStripButton_CancelTaskByWorker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CancelTaskByWorker.Name = "toolStripButton_CancelTaskByWorker";
            this.toolStripButton_CancelTaskByWorker.Size = new System.Drawing.Size(73, 24);
            this.toolStripButton_CancelTaskByWorker.Text = "Cancel";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // taskBindingSource
            // 
            this.taskBindingSource.DataSource = typeof(Lanbezo.ITproWork.Core.Classes.Task);
            // 
            // toolStripButton_RefreshAvailableList
            // 
            this.toolStripButton_RefreshAvailableList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_RefreshAvailableList.Image")));
            this.toolStripButton_RefreshAvailableList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_RefreshAvailableList.Name = "toolStripButton_RefreshAvailableList";
            this.toolStripButton_RefreshAvailableList.Size = new System.Drawing.Size(101, 24);
            this.toolStripButton_RefreshAvailableList.Text = "Refresh list";
            this.toolStripButton_RefreshAvailableList.Click += new System.EventHandler(this.toolStripButton_RefreshAvailableList_Click);
            // 
            // toolStripButton_RefreshActiveTaskList
            // 
            this.toolStripButton_RefreshActiveTaskList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_RefreshActiveTaskList.Image")));
            this.toolStripButton_RefreshActiveTaskList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_RefreshActiveTaskList.Name = "toolStripButton_RefreshActiveTaskList";
            this.toolStripButton_RefreshActiveTaskList.Size = new System.Drawing.Size(101, 24);
            this.toolStripButton_RefreshActiveTaskList.Text = "Refresh list";
            this.toolStripButton_RefreshActiveTaskList.Click += new System.EventHandler(this.toolStripButton_RefreshActiveTaskList_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 610);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITproWork";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_CreateTask.ResumeLayout(false);
            this.tabPage_TasksSent.ResumeLayout(false);
            this.tabPage_TasksSent.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPage_TasksAvailable.ResumeLayout(false);
            this.tabPage_TasksAvailable.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage_ActiveTasks.ResumeLayout(false);
            this.tabPage_ActiveTasks.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_CreateTask;
        private System.Windows.Forms.ToolStripMenuItem taskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.BindingSource taskBindingSource;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_About;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CompilerError;
        private System.Windows.Forms.ToolStripMenuItem runtimeErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem implementationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem integrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimalizationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Settings;
        private System.Windows.Forms.Button button_BugTask;
        private System.Windows.Forms.Button button_CompileErrorTask;
        private System.Windows.Forms.Button button_ConfigurationTask;
        private System.Windows.Forms.Button button_ExceptionTask;
        private System.Windows.Forms.Button button_RuntimeErrorTask;
        private System.Windows.Forms.Button button_ImplementationTask;
        private System.Windows.Forms.Button button_OptimalizationTask;
        private System.Windows.Forms.Button button_DatabaseTask;
        private System.Windows.Forms.Button button_Design;
        private System.Windows.Forms.Button button_TestTask;
        private System.Windows.Forms.Button button_HowToTask;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_CreateTask;
        private System.Windows.Forms.TabPage tabPage_TasksSent;
        private System.Windows.Forms.ListView listView_TasksSent;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton_ModifyTask;
        private System.Windows.Forms.ToolStripButton toolStripButton_AcceptSolution;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_DeleteTask;
        private System.Windows.Forms.TabControl tabControl_RequestsReceived;
        private System.Windows.Forms.TabPage tabPage_TasksAvailable;
        private System.Windows.Forms.ListView listView_TasksAvailable;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.TabControl tabControl_RequestsSent;
        private System.Windows.Forms.ToolStripButton toolStripButton_ApplyTask;
        private System.Windows.Forms.TabPage tabPage_ActiveTasks;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_CreateRequest;
        private System.Windows.Forms.ToolStripButton toolStripButton_CompleteTaskByWorker;
        private System.Windows.Forms.ToolStripButton toolStripButton_CancelTaskByWorker;
        private System.Windows.Forms.ListView listView_ActiveTasks;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button button_OtherTask;
        private System.Windows.Forms.ToolStripButton toolStripButton_Projects;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_User;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefreshAvailableList;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefreshActiveTaskList;
    }
}
