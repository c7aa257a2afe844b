/*
 * Lists Config.Instance.Projects (null in a new config) with add, edit and remove. The selected
 * project is edited in a property grid; the list is saved with the config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public class ProjectListForm : Form
    {
        private ListBox listBox_Projects;
        private PropertyGrid propertyGrid_Project;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_Add;
        private ToolStripButton toolStripButton_Remove;
        private Button button_Close;

        public ProjectListForm()
        {
            InitializeComponent();
            RefreshList(null);
        }

        private void RefreshList(Project selected)
        {
            listBox_Projects.Items.Clear();
            if (Config.Instance.Projects != null)
            {
                listBox_Projects.Items.AddRange(Config.Instance.Projects.ToArray());
            }
            listBox_Projects.SelectedItem = selected;
            propertyGrid_Project.SelectedObject = selected;
        }

        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            if (Config.Instance.Projects == null)
            {
                Config.Instance.Projects = new List<Project>();
            }
            var project = new Project { Name = "New project" };
            Config.Instance.Projects.Add(project);
            RefreshList(project);
        }

        private void toolStripButton_Remove_Click(object sender, EventArgs e)
        {
            var project = listBox_Projects.SelectedItem as Project;
            if (project == null) return;
            if (MessageBox.Show("Do you want to remove this project?" + Environment.NewLine + project.Name, "Remove Project",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Config.Instance.Projects.Remove(project);
                RefreshList(null);
            }
        }

        private void listBox_Projects_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid_Project.SelectedObject = listBox_Projects.SelectedItem;
        }

        private void propertyGrid_Project_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Shows a changed name in the list.
            RefreshList(listBox_Projects.SelectedItem as Project);
        }

        private void InitializeComponent()
        {
            this.listBox_Projects = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false, DisplayMember = "Name" };
            this.propertyGrid_Project = new PropertyGrid { Dock = DockStyle.Fill };
            this.toolStripButton_Add = new ToolStripButton { Text = "Add" };
            this.toolStripButton_Remove = new ToolStripButton { Text = "Remove" };
            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton_Add, this.toolStripButton_Remove });
            this.button_Close = new Button { Dock = DockStyle.Bottom, Text = "Close", DialogResult = DialogResult.OK };
            this.toolStripButton_Add.Click += new EventHandler(this.toolStripButton_Add_Click);
            this.toolStripButton_Remove.Click += new EventHandler(this.toolStripButton_Remove_Click);
            this.listBox_Projects.SelectedIndexChanged += new EventHandler(this.listBox_Projects_SelectedIndexChanged);
            this.propertyGrid_Project.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_Project_PropertyValueChanged);
            this.Controls.Add(this.propertyGrid_Project);
            this.Controls.Add(this.listBox_Projects);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.toolStrip1);
            this.CancelButton = this.button_Close;
            this.ClientSize = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Projects";
        }
    }
}
