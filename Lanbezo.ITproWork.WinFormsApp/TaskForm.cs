/*
 * Edits one work request held in the Task field and sends it to the task service. The constructor
 * copies the task's fields and attachments into the controls. The attachment handlers then change
 * Task.Properties directly, and each list row or picture box keeps its property in Tag so later
 * removals can find it. The OK handler copies the scalar fields back, builds a TaskData and calls
 * AddTask after a confirmation dialog, or ModifyTask for an existing task. Every handler reads
 * Task, which only the constructor taking a task assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.TaskProperties;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;
using Lanbezo.Utilities;
using Ionic.Zip;

namespace Lanbezo.ITproWork.WinFormsApp
{
	/// <summary>
	/// The class also holds its own designer code. OK is the AcceptButton, so pressing Enter runs
	/// the OK handler. Cancel is the CancelButton and carries DialogResult.Cancel, so Escape or
	/// Cancel closes the form without sending anything.
	/// </summary>
	public class TaskForm : Form
	{
		/// <summary>
		/// Receives exceptions from sending the task and from loading image files; both are caught
		/// here rather than thrown.
		/// </summary>
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(TaskForm));

		/// <summary>
		/// Attachment edits change this object's Properties at once, while title, description,
		/// tags, pricing and deadline are copied into it only when OK passes validation.
		/// </summary>
		public Core.Classes.Task Task;

		/// <summary>
		/// Builds every control and wires all event subscriptions through InitializeComponent.
		/// </summary>
		public TaskForm()
		{
			// Must run before any control is touched, or the next line would find tabControl1
			// still null.
			InitializeComponent();

			// The form opens on the Main tab whichever tab the designer left selected.
			tabControl1.SelectedTab = tabPage_Main;
		}

		/// <summary>
		/// Chaining to this() means every control exists before the task's values are written into
		/// it.
		/// </summary>
		public TaskForm(Core.Classes.Task task)
			: this()
		{
			// A null task is replaced by an empty one, so the form then creates a new task.
			if (task == null)
			{
				task = new Core.Classes.Task();
			}

			// Assigned before the controls are filled because setting the deadline value or unit
			// can raise ValueChanged or SelectedIndexChanged. Both of those handlers call
			// UpdateDeadline, which reads Task.Created. The caller's own object is kept, so
			// attachment changes made here stay in its Properties even if the form is cancelled.
			Task = task;

			// An empty Id or an Id of "0" gives a "Create" caption, as the OK handler counts both as
			// new when choosing between AddTask and ModifyTask.
			Text = string.IsNullOrEmpty(task.Id) || task.Id == "0" ? "Create " + task.Name : "Modify " + task.Name;

			// Text fields are shown exactly as stored; nothing is trimmed or checked until OK.
			textBox_Title.Text = Task.Title;
			textBox_Tags.Text = Task.Tags;
			textBox_Description.Text = Task.Description;
			// A quote task (price 0, no currency) shows "request quote" checked, and the up-down and
			// combo the price and currency that a new task starts with.
			bool quote = Task.Pricing.Amount == 0 && string.IsNullOrEmpty(Task.Pricing.CurrencyCode);
			checkBox_RequestQuote.Checked = quote;
			Pricing pricing = quote ? new Pricing() : Task.Pricing;
			// The pricing up-down accepts only 5 to 100000, so a stored amount outside that range
			// makes this assignment throw.
			numericUpDown_Pricing.Value = pricing.Amount;
			// The currency list holds only EUR and USD, so the stored code must equal one of those
			// strings to be selected.
			comboBox_Currency.SelectedItem = pricing.CurrencyCode;
			// The designer sets neither bound on the deadline up-down, so it keeps the default
			// range of 0 to 100. A stored value outside that range throws here.
			numericUpDown_Deadline.Value = Task.Deadline.Value;
			// UpdateDeadline maps the combo's index to minutes, hours or days, and the OK handler
			// casts its selected item to Interval. Both therefore depend on how this helper fills
			// and selects the combo.
			Utils.SetEnumCombo(comboBox_Deadline, Task.Deadline.Interval);

			var toolTip = new ToolTip();
			// Only the tags box gets a tooltip. Its text is later stored as typed, without
			// checking the comma format.
			toolTip.SetToolTip(textBox_Tags, "Comma separated list of tags");

			// Receives the same tab control that SaveUiControl gets in the OK handler, so whatever
			// the task reads or writes there is round-tripped through one control tree.
			task.LoadUiControl(tabControl1);

			// Rebuilds the attachment views from the stored properties. The image checks come
			// before the FileTaskProperty check, so a property matching both types lands in the
			// image panel.
			foreach (TaskProperty taskProperty in Task.Properties)
			{
				if (taskProperty is ImageTaskProperty)
				{
					// If the conversion yields null, AddImageToList shows nothing, but the
					// property still stays in Task.Properties.
					Image image = Utils.ByteArrayToImage((taskProperty as ImageTaskProperty).Bytes);
					AddImageToList(image, taskProperty);
				}
				else if (taskProperty is ImageFileTaskProperty)
				{
					Image image = Utils.ByteArrayToImage((taskProperty as ImageFileTaskProperty).Bytes);
					AddImageToList(image, taskProperty);
				}
				else if (taskProperty is FileTaskProperty)
				{
					// These rows skip AddProperty because the properties already belong to
					// Task.Properties.
					AddFileToList(taskProperty as FileTaskProperty);
				}
				else if (taskProperty is SnippetTaskProperty)
				{
					AddSnippetToList(taskProperty as SnippetTaskProperty);
				}
			}

			// Run once after all controls are filled, so the deadline label reflects the loaded
			// value and interval.
			UpdateDeadline();
		}

		/// <summary>
		/// The OK button has no DialogResult of its own, so the form stays open until this handler
		/// sets one.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			// Only the title is validated: a 7-character title such as "Fix VPN" shows the error,
			// leaves Task unchanged and keeps the form open.
			bool validated = textBox_Title.Text.Length >= 8;

			// The error icon appears beside the title box; setting an empty message removes it.
			if (!validated)
				errorProvider1.SetError(textBox_Title, "Title length should be at least 8 characters.");
			else errorProvider1.SetError(textBox_Title, "");

			if (validated)
			{
				Task.Title = textBox_Title.Text;
				Task.Description = textBox_Description.Text;
				// Tags are stored exactly as typed, and the comma-separated format is not checked.
				Task.Tags = textBox_Tags.Text;
				// Numeric pricing has a minimum of 5, so amount 0 with an empty currency can only
				// come from this branch and marks a quote request.
				if (checkBox_RequestQuote.Checked)
				{
					Task.Pricing.Amount = 0;
					Task.Pricing.CurrencyCode = "";

				}
				else
				{
					// The up-down has no decimal places and a range of 5 to 100000, so the stored
					// amount is a whole number in that range.
					Task.Pricing.Amount = numericUpDown_Pricing.Value;
					Task.Pricing.CurrencyCode = comboBox_Currency.SelectedItem.ToString();
				}
				// The cast truncates toward zero. With the default zero decimal places, a value
				// such as 3 stays 3.
				Task.Deadline.Value = (int) numericUpDown_Deadline.Value;
				// The deadline combo holds Interval values, so its selected item is cast back to
				// the enum.
				Task.Deadline.Interval = (Interval) comboBox_Deadline.SelectedItem;

				// Must run before TaskData.FromTask so values held in the task's own controls are
				// part of the snapshot.
				Task.SaveUiControl(tabControl1);

				// Everything from the Id check through the service call and the success message is
				// inside this try, so a failure at any of those steps lands in the catch.
				try
				{
					// Empty or "0" Id both count as new; any other Id must parse as an int further
					// down.
					bool newTask = string.IsNullOrEmpty(Task.Id) || Task.Id == "0";
					// The wait cursor covers building the snapshot and the service call.
					Cursor.Current = Cursors.WaitCursor;

					// One snapshot serves both the confirmation dialog and the service call.
					var taskData = TaskData.FromTask(Task);
					// The user is set only on the snapshot; Task itself is not given a user here.
					taskData.User = Program.UserId;

					if (newTask)
					{
						var taskConfirmForm = new TaskConfirmForm();
						// The dialog is shown the same TaskData object that AddTask later
						// receives.
						taskConfirmForm.Init(taskData);
						// Cancelling confirmation returns without setting DialogResult, so the
						// form stays open; Task already holds the copied field values at this
						// point.
						if(taskConfirmForm.ShowDialog() != DialogResult.OK) return;
						// Use is handed a lambda that calls AddTask with the session and the
						// snapshot. If that throws, the catch reports it and the form stays open.
						new Service<ITaskService>().Use(s => s.AddTask(Program.Session, taskData));
					}
					else
					{
						// A non-numeric Id throws here and is handled by the catch below, so
						// nothing is sent.
						taskData.Id = int.Parse(Task.Id);
						// Same pattern for an existing task, with the parsed Id placed on the
						// snapshot before the call.
						new Service<ITaskService>().Use(s => s.ModifyTask(Program.Session, taskData));
					}

					// Setting DialogResult closes the modal form once this handler returns, after
					// the message box is dismissed.
					DialogResult = DialogResult.OK;
					// The caption uses Task.Title, which by this point holds the validated title
					// of at least 8 characters.
					MessageBox.Show(newTask ? "Task has been sent." : "Task has been modified", "Task: " + Task.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception ex)
				{
					// Any service or parse failure is logged and shown; DialogResult stays unset,
					// so the user can retry from the same form.
					Log.Error("", ex);
					// The user sees only the exception message; the full exception goes to the
					// log.
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Also fires while the constructor sets the stored value, and by then Task is already
		/// assigned.
		/// </summary>
		private void numericUpDown_Deadline_ValueChanged(object sender, EventArgs e)
		{
			UpdateDeadline();
		}

		/// <summary>
		/// Adds the numeric value to Task.Created in the unit picked by the combo index: 0 minutes,
		/// 1 hours, 2 days. For example, 3 with index 2 shows Created plus three days. Any other
		/// index, such as -1 with nothing selected, shows Created itself.
		/// </summary>
		private void UpdateDeadline()
		{
			// Counts from the task's creation time, not the current time, so the same task shows
			// the same deadline each time the form opens.
			DateTime deadline = Task.Created;
			// AddMinutes, AddHours and AddDays take doubles, so the decimal is converted once
			// here.
			double doubleValue = (double) numericUpDown_Deadline.Value;
			switch (comboBox_Deadline.SelectedIndex)
			{
				// For example, index 0 with a value of 90 shows Created plus 90 minutes, which is
				// one and a half hours later.
				case 0:
					deadline = deadline.AddMinutes(doubleValue);
					break;
				case 1:
					deadline = deadline.AddHours(doubleValue);
					break;
				case 2:
					deadline = deadline.AddDays(doubleValue);
					break;
			}
			// Uses the same format string as the hidden date picker.
			label_Deadline.Text = deadline.ToString("yyyy-MM-dd    HH:mm");
		}

		/// <summary>
		/// Recomputes the label when the unit changes, so a value of 2 switches between two
		/// minutes, two hours and two days.
		/// </summary>
		private void comboBox_Deadline_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateDeadline();
		}

		/// <summary>
		/// Dropped files follow the same FileTaskProperty and AddProperty path as the Add File
		/// dialog.
		/// </summary>
		private void listView_Files_DragDrop(object sender, DragEventArgs e)
		{
			// DragEnter only allows Copy for FileDrop data, so this cast receives an array of
			// paths.
			var files = (string[]) e.Data.GetData(DataFormats.FileDrop, false);

			foreach (string filePath in files)
			{
				var taskProperty = new FileTaskProperty(filePath);
				// A row is added only when AddProperty returns true, which keeps the list and
				// Task.Properties in step.
				if (Task.AddProperty(taskProperty))
				{
					AddFileToList(taskProperty);
				}
			}
		}

		/// <summary>
		/// Tab titles count the visible items, so these must be called after every add or remove to
		/// stay accurate.
		/// </summary>
		private void SetFileTabTitle()
		{
			tabPage_Files.SetTabTitleNumber(listView_Files.Items.Count);
		}

		private void SetSnippetTabTitle()
		{
			tabPage_Snippets.SetTabTitleNumber(listView_Snippets.Items.Count);
		}

		private void SetImageTabTitle()
		{
			// The panel holds only picture boxes added by AddImageToList, so its control count
			// equals the image count.
			tabPage_Images.SetTabTitleNumber(flowLayoutPanel_Images.Controls.Count);
		}

		private void AddFileToList(FileTaskProperty fileTaskProperty)
		{
			// The first column shows FileName as the property stores it.
			ListViewItem item = listView_Files.Items.Add(fileTaskProperty.FileName);
			// Tag ties the row to its property; the remove and save handlers read it back from
			// here.
			item.Tag = fileTaskProperty;
			// The size column, in bytes, is filled only when the property holds bytes.
			if (fileTaskProperty.Bytes != null)
				item.SubItems.Add(fileTaskProperty.Bytes.Length.ToString());
			// Runs once per row, so adding several files refreshes the tab title after each one.
			SetFileTabTitle();
		}

		private void AddSnippetToList(SnippetTaskProperty snippetTaskProperty)
		{
			// The full snippet text is the row text, and the size column counts characters.
			ListViewItem item = listView_Snippets.Items.Add(snippetTaskProperty.Text);
			item.Tag = snippetTaskProperty;
			// Every snippet row gets this second subitem, which ModifySnippet relies on when it
			// rewrites SubItems[1].
			item.SubItems.Add(snippetTaskProperty.Text.Length.ToString());
			SetSnippetTabTitle();
		}

		private void listView_Files_DragEnter(object sender, DragEventArgs e)
		{
			// A drag without file-drop data gets the no-drop effect, so DragDrop does not fire for
			// it.
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		private void toolStripButton_AddSnippet_Click(object sender, EventArgs e)
		{
			// A fresh empty snippet is edited in the dialog and added only if the dialog returns
			// OK.
			var snippetForm = new SnippetForm(new SnippetTaskProperty());
			// The object added is read back from the dialog's Snippet property, not taken from the
			// one created on the line above.
			if (snippetForm.ShowDialog() == DialogResult.OK)
			{
				// A rejected snippet is dropped with no row and no message.
				if (Task.AddProperty(snippetForm.Snippet))
				{
					AddSnippetToList(snippetForm.Snippet);
				}
			}
		}

		private void toolStripButton_AddFile_Click(object sender, EventArgs e)
		{
			// Multiselect is on and no filter is set, so any number of files of any type can be
			// chosen.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				foreach (string filePath in openFileDialog1.FileNames)
				{
					var taskProperty = new FileTaskProperty(filePath);
					// Files that AddProperty rejects are skipped silently, and the remaining files
					// are still added.
					if (Task.AddProperty(taskProperty))
					{
						AddFileToList(taskProperty);
					}
				}
				// Switches to the Files tab so files added from the Main tab shortcut are visible.
				tabControl1.SelectedTab = tabPage_Files;
			}
		}

		/// <summary>
		/// Only Delete is handled here; other keys do nothing on the file list.
		/// </summary>
		private void listView_Files_KeyDown(object sender, KeyEventArgs e)
		{
			if (listView_Files.SelectedItems.Count < 1) return;

			if (e.KeyCode == Keys.Delete)
			{
				// A single selection names the file in the prompt; several selections get one
				// generic prompt. Either way the property is removed from Task.Properties before
				// its row.
				if (listView_Files.SelectedItems.Count == 1)
				{
					if (MessageBox.Show("Do you want to remove this file from list?" + Environment.NewLine + listView_Files.SelectedItems[0].Text, "Remove File From List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Tag holds the FileTaskProperty set in AddFileToList, so that exact
						// object is removed from Task.Properties.
						Task.Properties.Remove(listView_Files.SelectedItems[0].Tag as TaskProperty);
						listView_Files.Items.Remove(listView_Files.SelectedItems[0]);
					}
				}
				else if (MessageBox.Show("Do you want to remove selected files from list?", "Remove Files From List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					foreach (ListViewItem item in listView_Files.SelectedItems)
					{
						Task.Properties.Remove(item.Tag as TaskProperty);
						listView_Files.Items.Remove(item);
					}
				}
				// Runs whether or not the user confirmed; the count is read fresh each time.
				SetFileTabTitle();
			}
		}

		/// <summary>
		/// The Main tab shortcuts select the matching tab and then click that tab's own toolbar
		/// button, so each action lives in one handler.
		/// </summary>
		private void toolStripButton_AddFileMain_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage_Files;
			// PerformClick runs the Files tab's own handler, including its switch to the Files
			// tab.
			toolStripButton_AddFile.PerformClick();
		}

		private void toolStripButton_AddSnippetMain_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage_Snippets;
			toolStripButton_AddSnippet.PerformClick();
		}

		private void toolStripButton_AddImageMain_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage_Images;
			// Goes through the file-image handler, so its logging and image-disposal rules apply
			// here too.
			toolStripButton_AddImageFromFile.PerformClick();
		}

		private void toolStripButton_PasteImageMain_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage_Images;
			// Uses the Images tab's clipboard handler, which accepts only Bitmap data.
			toolStripButton_AddImageFromClipboard.PerformClick();
		}

		/// <summary>
		/// A null image adds nothing. Each picture box shares the one image context menu, and its
		/// Tag carries the property that the menu handlers act on.
		/// </summary>
		private void AddImageToList(Image image, TaskProperty taskProperty)
		{
			if (image == null) return;
			// Fixed 250 by 175 boxes with Zoom keep each image's aspect ratio inside the box.
			var pictureBox = new PictureBox()
				{
					Image = image,
					Width = 250,
					Height = 175,
					SizeMode = PictureBoxSizeMode.Zoom,
					ContextMenuStrip = contextMenuStrip_Image,
					Tag = taskProperty
				};
			// Boxes flow in the order they are added, so loaded images keep the order of
			// Task.Properties.
			flowLayoutPanel_Images.Controls.Add(pictureBox);

			SetImageTabTitle();
		}

		private void toolStripButton_AddImageFromFile_Click(object sender, EventArgs e)
		{
			// The dialog's filter limits choices to jpg, png, gif and bmp, and several files can
			// be picked at once.
			if (openFileDialog_Image.ShowDialog() == DialogResult.OK)
			{
				foreach (string filePath in openFileDialog_Image.FileNames)
				{
					try
					{
						// The image is loaded before a property is created, so an unreadable file
						// gets no property. It is logged, and the remaining files are still tried.
						var image = Image.FromFile(filePath);
						// The property is built from the path, separately from the Image already
						// loaded for display.
						var imageFileTaskProperty = new ImageFileTaskProperty(filePath);
						if (Task.AddProperty(imageFileTaskProperty))
						{
							AddImageToList(image, imageFileTaskProperty);
						}
						else
						{
							// A rejected property leaves the loaded image with no picture box to
							// own it, so it is disposed here.
							image.Dispose();
						}
					}
					catch (Exception ex)
					{
						// The user is told nothing about a failed file; only the log records it.
						Log.Error("", ex);
					}
				}
			}
		}

		private void toolStripButton_AddImageFromClipboard_Click(object sender, EventArgs e)
		{
			IDataObject data = Clipboard.GetDataObject();
			// Only clipboard data offered in the "Bitmap" format is accepted; anything else is
			// ignored silently.
			if (data != null && data.GetDataPresent("Bitmap"))
			{
				// The as cast yields null for data that is not an Image, and the handler then
				// returns without changes.
				var image = data.GetData("Bitmap") as Image;
				if (image == null) return;
				// The property is built from the clipboard image, and that same Image object is
				// shown in the picture box.
				var imageTaskProperty = new ImageTaskProperty(image);
				if (Task.AddProperty(imageTaskProperty))
				{
					AddImageToList(image, imageTaskProperty);
				}
			}
		}

		/// <summary>
		/// Also reached through the Delete shortcut on the shared menu. Unlike files and snippets,
		/// removing an image asks for no confirmation.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Finds the right-clicked picture box through the menu item's owning ContextMenuStrip
			// and its SourceControl, since every picture box shares that menu.
			var menuItem = sender as ToolStripMenuItem;
			if (menuItem != null)
			{
				var menuStrip = menuItem.Owner as ContextMenuStrip;
				if (menuStrip != null)
				{
					var pictureBox = menuStrip.SourceControl as PictureBox;
					if (pictureBox != null)
					{
						var taskProperty = pictureBox.Tag as TaskProperty;
						// The property is removed from Task first and the box is detached next.
						// The image and the box are disposed last, once nothing on screen shows
						// them.
						Task.Properties.Remove(taskProperty);
						pictureBox.Parent.Controls.Remove(pictureBox);
						pictureBox.Image.Dispose();
						pictureBox.Dispose();
						SetImageTabTitle();
					}
				}
			}
		}

		/// <summary>
		/// Reached through Ctrl+S on the image menu; it finds the picture box the same way the
		/// delete handler does.
		/// </summary>
		private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var menuItem = sender as ToolStripMenuItem;
			if (menuItem != null)
			{
				var menuStrip = menuItem.Owner as ContextMenuStrip;
				if (menuStrip != null)
				{
					var pictureBox = menuStrip.SourceControl as PictureBox;
					if (pictureBox != null)
					{
						// Only images that came from a file can be saved; clipboard images carry
						// ImageTaskProperty and this cast yields null for them.
						var imageFileTaskProperty = pictureBox.Tag as ImageFileTaskProperty;
						if (imageFileTaskProperty != null)
						{
							// The shared save dialog is prefilled with the stored file name.
							saveFileDialog_File.FileName = imageFileTaskProperty.FileName;
							if (saveFileDialog_File.ShowDialog() == DialogResult.OK)
							{
								// Writes the property's Bytes, not the displayed Image, and
								// replaces any file already at the chosen path.
								File.WriteAllBytes(saveFileDialog_File.FileName, imageFileTaskProperty.Bytes);
							}
						}
					}
				}
			}
		}

		private void listView_Snippets_KeyDown(object sender, KeyEventArgs e)
		{
			if (listView_Snippets.SelectedItems.Count < 1) return;

			// Delete follows the same one-or-many confirmation as the file list, with the prompt
			// text passed through TextLimit(100); Return opens the first selected snippet for
			// editing.
			if (e.KeyCode == Keys.Delete)
			{
				if (listView_Snippets.SelectedItems.Count == 1)
				{
					if (MessageBox.Show("Do you want to remove this snippet from list?" + Environment.NewLine + listView_Snippets.SelectedItems[0].Text.TextLimit(100), "Remove Snippet From List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Task.Properties.Remove(listView_Snippets.SelectedItems[0].Tag as TaskProperty);
						listView_Snippets.Items.Remove(listView_Snippets.SelectedItems[0]);
					}
				}
				else if (MessageBox.Show("Do you want to remove selected snippets from list?", "Remove Snippets From List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					foreach (ListViewItem item in listView_Snippets.SelectedItems)
					{
						Task.Properties.Remove(item.Tag as TaskProperty);
						listView_Snippets.Items.Remove(item);
					}
				}
				SetSnippetTabTitle();
			}
			else if (e.KeyCode == Keys.Return)
			{
				// Return edits only the first selected snippet, even when several are selected.
				ModifySnippet();
			}
		}

		private void TaskForm_Load(object sender, EventArgs e)
		{
			// Puts the caret in the title box when the form opens.
			textBox_Title.Select();
		}

		private void toolStripButton_ModifySnippet_Click(object sender, EventArgs e)
		{
			ModifySnippet();
		}

		/// <summary>
		/// SnippetForm receives the existing property object of the first selected row, not a copy
		/// made here.
		/// </summary>
		private void ModifySnippet()
		{
			// With nothing selected, the method does nothing.
			if (listView_Snippets.SelectedItems.Count >= 1)
			{
				ListViewItem item = listView_Snippets.SelectedItems[0];
				var taskProperty = item.Tag as SnippetTaskProperty;
				var snippetForm = new SnippetForm(taskProperty);
				if (snippetForm.ShowDialog() == DialogResult.OK)
				{
					// After OK, the row text and size are read back from the same property object
					// the dialog edited. On cancel, the row is left as it was.
					item.Text = taskProperty.Text;
					item.SubItems[1].Text = taskProperty.Text.Length.ToString();
				}
			}
		}

		private void toolStripButton_RemoveSnippet_Click(object sender, EventArgs e)
		{
			// With nothing selected, no prompt appears.
			if (listView_Snippets.SelectedItems.Count >= 1)
			{
				if (MessageBox.Show("Do you want to remove selected snippet?", "Remove Snippet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// One confirmation covers every selected snippet.
					foreach (ListViewItem item in listView_Snippets.SelectedItems)
					{
						// Rows in this list always carry a SnippetTaskProperty in Tag, so the cast
						// finds the object to remove.
						var taskProperty = item.Tag as SnippetTaskProperty;
						Task.Properties.Remove(taskProperty);
						listView_Snippets.Items.Remove(item);
					}
					// The tab title is updated only when the user confirms.
					SetSnippetTabTitle();
				}
			}
		}

		private void toolStripButton_RemoveFile_Click(object sender, EventArgs e)
		{
			if (listView_Files.SelectedItems.Count >= 1)
			{
				// The prompt says "file" even when several rows are selected; all of them are
				// removed on Yes.
				if (MessageBox.Show("Do you want to remove selected file?", "Remove File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// One confirmation covers every selected file.
					foreach (ListViewItem item in listView_Files.SelectedItems)
					{
						var taskProperty = item.Tag as FileTaskProperty;
						Task.Properties.Remove(taskProperty);
						listView_Files.Items.Remove(item);
					}
					SetFileTabTitle();
				}
			}
		}

		private void toolStripButton_SaveFile_Click(object sender, EventArgs e)
		{
			// Shows one save dialog per selected file, each prefilled with that file's stored
			// name.
			foreach (ListViewItem item in listView_Files.SelectedItems)
			{
				var taskProperty = item.Tag as FileTaskProperty;
				// Each dialog is prefilled with that row's stored name, and cancelling one dialog
				// skips only that file.
				saveFileDialog_File.FileName = taskProperty.FileName;
				if (saveFileDialog_File.ShowDialog() == DialogResult.OK)
				{
					// Writes the property's Bytes to the chosen path, replacing any file already
					// there.
					File.WriteAllBytes(saveFileDialog_File.FileName, taskProperty.Bytes);
				}
			}
		}

		private void toolStripButton_ViewFile_Click(object sender, EventArgs e)
		{
			// Each selected row is written out and opened in turn.
			foreach (ListViewItem item in listView_Files.SelectedItems)
			{
				var taskProperty = item.Tag as FileTaskProperty;
				if (taskProperty != null)
				{
					// Only the name part is kept, so the copy goes straight into the temp folder.
					// Entries without a name are skipped, and an earlier copy with the same name
					// is overwritten.
					string fileName = Path.GetFileName(taskProperty.FileName);
					if (string.IsNullOrEmpty(fileName))
						continue;
					// For example, a property named C:\Logs\a.txt is copied to a.txt in the user's
					// temp folder.
					string tempPath = Path.Combine(Path.GetTempPath(), fileName);
					File.WriteAllBytes(tempPath, taskProperty.Bytes);
					// Opens the temp copy with whatever program the shell associates with its
					// extension.
					System.Diagnostics.Process.Start(tempPath);
				}
			}
		}

		/// <summary>
		/// Reached through Ctrl+V on the image menu. Clipboard images carry no file, and the cast
		/// below skips them.
		/// </summary>
		private void viewImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var menuItem = sender as ToolStripMenuItem;
			if (menuItem != null)
			{
				var menuStrip = menuItem.Owner as ContextMenuStrip;
				if (menuStrip != null)
				{
					var pictureBox = menuStrip.SourceControl as PictureBox;
					if (pictureBox != null)
					{
						var imageFileTaskProperty = pictureBox.Tag as ImageFileTaskProperty;
						if (imageFileTaskProperty != null)
						{
							// Same temp-file approach as the file list, but only for images that
							// came from a file.
							string fileName = Path.GetFileName(imageFileTaskProperty.FileName);
							// An image whose stored name has no file part is not opened.
							if (string.IsNullOrEmpty(fileName))
								return;
							var tempPath = Path.Combine(Path.GetTempPath(), fileName);
							File.WriteAllBytes(tempPath, imageFileTaskProperty.Bytes);
							System.Diagnostics.Process.Start(tempPath);
						}
					}
				}
			}
		}

		private void toolStripButton_PasteSnippetMain_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage_Snippets;
			// Runs the Snippets tab's paste handler after switching to that tab.
			toolStripButton_PasteSnippet.PerformClick();
		}

		private void toolStripButton_PasteSnippet_Click(object sender, EventArgs e)
		{
			// With no text on the clipboard, the button does nothing and no dialog opens.
			if (Clipboard.ContainsText())
			{
				// The clipboard text is preloaded into a new snippet, which is added only if the
				// dialog returns OK.
				var snippetTaskProperty = new SnippetTaskProperty {Text = Clipboard.GetText()};
				var snippetForm = new SnippetForm(snippetTaskProperty);
				if (snippetForm.ShowDialog() == DialogResult.OK)
				{
					// A rejected snippet is dropped with no row and no message, as in the Add
					// Snippet handler.
					if (Task.AddProperty(snippetForm.Snippet))
					{
						AddSnippetToList(snippetForm.Snippet);
					}
				}
			}
		}

		private void listView_Snippets_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-click goes through the Modify button, so it behaves the same as pressing
			// Return.
			toolStripButton_ModifySnippet.PerformClick();
		}

		private void toolStripButton_AddFolder_Click(object sender, EventArgs e)
		{
			// The folder browser offers no new-folder button, so the user has to pick a folder
			// that already exists.
			if (folderBrowserDialog_AddFolder.ShowDialog() == DialogResult.OK)
			{
				var directoryInfo = new DirectoryInfo(folderBrowserDialog_AddFolder.SelectedPath);
				// The archive is named after the chosen folder, so a folder named Logs becomes
				// Logs.zip.
				string zipFileName = directoryInfo.Name + ".zip";
				// The ZipFile object only collects entries until Save writes them out.
				var zip = new ZipFile(zipFileName);
				zip.AddProgress += zip_AddProgress;
				// Adds the chosen folder's contents to the archive.
				zip.AddDirectory(folderBrowserDialog_AddFolder.SelectedPath);
				var memoryStream = new MemoryStream();
				// The archive is written only to memory, never to disk under that name.
				zip.Save(memoryStream);
				// Rewound to the start so FileTaskProperty reads the whole archive, not from the
				// end where Save left the position.
				memoryStream.Seek(0, SeekOrigin.Begin);
				var fileTaskProperty = new FileTaskProperty(memoryStream, zipFileName);
				// A rejected archive adds no row, and the stream below is closed either way.
				if (Task.AddProperty(fileTaskProperty))
				{
					AddFileToList(fileTaskProperty);
				}
				// Closed only after the property has been built from the stream.
				memoryStream.Close();
			}
		}

		void zip_AddProgress(object sender, AddProgressEventArgs e)
		{
		}

		private void checkBox_RequestQuote_CheckedChanged(object sender, EventArgs e)
		{
			// Disables the price, currency and label together; the OK handler ignores their values
			// while this box is checked.
			comboBox_Currency.Enabled = !checkBox_RequestQuote.Checked;
			numericUpDown_Pricing.Enabled = !checkBox_RequestQuote.Checked;
			label_Pricing.Enabled = !checkBox_RequestQuote.Checked;
		}

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the image context menu and the error provider, both created with it
			// in InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_Main = new System.Windows.Forms.TabPage();
			this.checkBox_RequestQuote = new System.Windows.Forms.CheckBox();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_AddFileMain = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_AddSnippetMain = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_PasteSnippetMain = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_AddImageMain = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_PasteImageMain = new System.Windows.Forms.ToolStripButton();
			this.label_Deadline = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.comboBox_Currency = new System.Windows.Forms.ComboBox();
			this.textBox_Tags = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDown_Pricing = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_Deadline = new System.Windows.Forms.NumericUpDown();
			this.comboBox_Deadline = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label_Pricing = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_Description = new System.Windows.Forms.TextBox();
			this.textBox_Title = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage_Files = new System.Windows.Forms.TabPage();
			this.listView_Files = new System.Windows.Forms.ListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_AddFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_AddFolder = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_SaveFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_ViewFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_RemoveFile = new System.Windows.Forms.ToolStripButton();
			this.tabPage_Snippets = new System.Windows.Forms.TabPage();
			this.listView_Snippets = new System.Windows.Forms.ListView();
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_AddSnippet = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_PasteSnippet = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_ModifySnippet = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_RemoveSnippet = new System.Windows.Forms.ToolStripButton();
			this.tabPage_Images = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel_Images = new System.Windows.Forms.FlowLayoutPanel();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_AddImageFromFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_AddImageFromClipboard = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialog_Image = new System.Windows.Forms.OpenFileDialog();
			this.contextMenuStrip_Image = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog_File = new System.Windows.Forms.SaveFileDialog();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.folderBrowserDialog_AddFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.comboBox_PricingPer = new System.Windows.Forms.ComboBox();
			this.tabControl1.SuspendLayout();
			this.tabPage_Main.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Pricing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Deadline)).BeginInit();
			this.tabPage_Files.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabPage_Snippets.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.tabPage_Images.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.contextMenuStrip_Image.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_Main);
			this.tabControl1.Controls.Add(this.tabPage_Files);
			this.tabControl1.Controls.Add(this.tabPage_Snippets);
			this.tabControl1.Controls.Add(this.tabPage_Images);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.ShowToolTips = true;
			this.tabControl1.Size = new System.Drawing.Size(621, 428);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage_Main
			// 
			this.tabPage_Main.Controls.Add(this.comboBox_PricingPer);
			this.tabPage_Main.Controls.Add(this.checkBox_RequestQuote);
			this.tabPage_Main.Controls.Add(this.toolStrip4);
			this.tabPage_Main.Controls.Add(this.label_Deadline);
			this.tabPage_Main.Controls.Add(this.dateTimePicker1);
			this.tabPage_Main.Controls.Add(this.comboBox_Currency);
			this.tabPage_Main.Controls.Add(this.textBox_Tags);
			this.tabPage_Main.Controls.Add(this.label6);
			this.tabPage_Main.Controls.Add(this.numericUpDown_Pricing);
			this.tabPage_Main.Controls.Add(this.numericUpDown_Deadline);
			this.tabPage_Main.Controls.Add(this.comboBox_Deadline);
			this.tabPage_Main.Controls.Add(this.label5);
			this.tabPage_Main.Controls.Add(this.label_Pricing);
			this.tabPage_Main.Controls.Add(this.label2);
			this.tabPage_Main.Controls.Add(this.textBox_Description);
			this.tabPage_Main.Controls.Add(this.textBox_Title);
			this.tabPage_Main.Controls.Add(this.label1);
			this.tabPage_Main.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Main.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Main.Name = "tabPage_Main";
			this.tabPage_Main.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Main.Size = new System.Drawing.Size(613, 399);
			this.tabPage_Main.TabIndex = 0;
			this.tabPage_Main.Text = "Main";
			this.tabPage_Main.UseVisualStyleBackColor = true;
			// 
			// checkBox_RequestQuote
			// 
			this.checkBox_RequestQuote.AutoSize = true;
			this.checkBox_RequestQuote.Location = new System.Drawing.Point(104, 356);
			this.checkBox_RequestQuote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkBox_RequestQuote.Name = "checkBox_RequestQuote";
			this.checkBox_RequestQuote.Size = new System.Drawing.Size(123, 21);
			this.checkBox_RequestQuote.TabIndex = 20;
			this.checkBox_RequestQuote.Text = "Request quote";
			this.checkBox_RequestQuote.UseVisualStyleBackColor = true;
			this.checkBox_RequestQuote.CheckedChanged += new System.EventHandler(this.checkBox_RequestQuote_CheckedChanged);
			// 
			// toolStrip4
			// 
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddFileMain,
            this.toolStripButton_AddSnippetMain,
            this.toolStripButton_PasteSnippetMain,
            this.toolStripButton_AddImageMain,
            this.toolStripButton_PasteImageMain});
			this.toolStrip4.Location = new System.Drawing.Point(3, 2);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(607, 27);
			this.toolStrip4.TabIndex = 19;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// toolStripButton_AddFileMain
			// 
			this.toolStripButton_AddFileMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddFileMain.Image")));
			this.toolStripButton_AddFileMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddFileMain.Name = "toolStripButton_AddFileMain";
			this.toolStripButton_AddFileMain.Size = new System.Drawing.Size(84, 24);
			this.toolStripButton_AddFileMain.Text = "Add File";
			this.toolStripButton_AddFileMain.Click += new System.EventHandler(this.toolStripButton_AddFileMain_Click);
			// 
			// toolStripButton_AddSnippetMain
			// 
			this.toolStripButton_AddSnippetMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddSnippetMain.Image")));
			this.toolStripButton_AddSnippetMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddSnippetMain.Name = "toolStripButton_AddSnippetMain";
			this.toolStripButton_AddSnippetMain.Size = new System.Drawing.Size(112, 24);
			this.toolStripButton_AddSnippetMain.Text = "Add Snippet";
			this.toolStripButton_AddSnippetMain.ToolTipText = "Add new snippet";
			this.toolStripButton_AddSnippetMain.Click += new System.EventHandler(this.toolStripButton_AddSnippetMain_Click);
			// 
			// toolStripButton_PasteSnippetMain
			// 
			this.toolStripButton_PasteSnippetMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PasteSnippetMain.Image")));
			this.toolStripButton_PasteSnippetMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_PasteSnippetMain.Name = "toolStripButton_PasteSnippetMain";
			this.toolStripButton_PasteSnippetMain.Size = new System.Drawing.Size(119, 24);
			this.toolStripButton_PasteSnippetMain.Text = "Paste Snippet";
			this.toolStripButton_PasteSnippetMain.ToolTipText = "Paste snippet text from clipboard";
			this.toolStripButton_PasteSnippetMain.Click += new System.EventHandler(this.toolStripButton_PasteSnippetMain_Click);
			// 
			// toolStripButton_AddImageMain
			// 
			this.toolStripButton_AddImageMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddImageMain.Image")));
			this.toolStripButton_AddImageMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddImageMain.Name = "toolStripButton_AddImageMain";
			this.toolStripButton_AddImageMain.Size = new System.Drawing.Size(103, 24);
			this.toolStripButton_AddImageMain.Text = "Add Image";
			this.toolStripButton_AddImageMain.Click += new System.EventHandler(this.toolStripButton_AddImageMain_Click);
			// 
			// toolStripButton_PasteImageMain
			// 
			this.toolStripButton_PasteImageMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PasteImageMain.Image")));
			this.toolStripButton_PasteImageMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_PasteImageMain.Name = "toolStripButton_PasteImageMain";
			this.toolStripButton_PasteImageMain.Size = new System.Drawing.Size(110, 24);
			this.toolStripButton_PasteImageMain.Text = "Paste Image";
			this.toolStripButton_PasteImageMain.ToolTipText = "Paste image from clipboard";
			this.toolStripButton_PasteImageMain.Click += new System.EventHandler(this.toolStripButton_PasteImageMain_Click);
			// 
			// label_Deadline
			// 
			this.label_Deadline.AutoSize = true;
			this.label_Deadline.Location = new System.Drawing.Point(305, 286);
			this.label_Deadline.Name = "label_Deadline";
			this.label_Deadline.Size = new System.Drawing.Size(20, 17);
			this.label_Deadline.TabIndex = 17;
			this.label_Deadline.Text = "...";
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CustomFormat = "yyyy-MM-dd    HH:mm";
			this.dateTimePicker1.Enabled = false;
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(412, 286);
			this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(164, 22);
			this.dateTimePicker1.TabIndex = 14;
			this.dateTimePicker1.Visible = false;
			// 
			// comboBox_Currency
			// 
			this.comboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Currency.FormattingEnabled = true;
			this.comboBox_Currency.Items.AddRange(new object[] {
            "EUR",
            "USD"});
			this.comboBox_Currency.Location = new System.Drawing.Point(177, 325);
			this.comboBox_Currency.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_Currency.Name = "comboBox_Currency";
			this.comboBox_Currency.Size = new System.Drawing.Size(105, 24);
			this.comboBox_Currency.TabIndex = 6;
			// 
			// textBox_Tags
			// 
			this.textBox_Tags.Location = new System.Drawing.Point(104, 215);
			this.textBox_Tags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textBox_Tags.Multiline = true;
			this.textBox_Tags.Name = "textBox_Tags";
			this.textBox_Tags.Size = new System.Drawing.Size(487, 56);
			this.textBox_Tags.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 218);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 17);
			this.label6.TabIndex = 12;
			this.label6.Text = "T&ags:";
			// 
			// numericUpDown_Pricing
			// 
			this.numericUpDown_Pricing.Location = new System.Drawing.Point(104, 326);
			this.numericUpDown_Pricing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.numericUpDown_Pricing.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numericUpDown_Pricing.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericUpDown_Pricing.Name = "numericUpDown_Pricing";
			this.numericUpDown_Pricing.Size = new System.Drawing.Size(67, 22);
			this.numericUpDown_Pricing.TabIndex = 5;
			this.numericUpDown_Pricing.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// numericUpDown_Deadline
			// 
			this.numericUpDown_Deadline.Location = new System.Drawing.Point(104, 284);
			this.numericUpDown_Deadline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.numericUpDown_Deadline.Name = "numericUpDown_Deadline";
			this.numericUpDown_Deadline.Size = new System.Drawing.Size(67, 22);
			this.numericUpDown_Deadline.TabIndex = 3;
			this.numericUpDown_Deadline.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_Deadline.ValueChanged += new System.EventHandler(this.numericUpDown_Deadline_ValueChanged);
			// 
			// comboBox_Deadline
			// 
			this.comboBox_Deadline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Deadline.FormattingEnabled = true;
			this.comboBox_Deadline.Location = new System.Drawing.Point(177, 282);
			this.comboBox_Deadline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_Deadline.Name = "comboBox_Deadline";
			this.comboBox_Deadline.Size = new System.Drawing.Size(105, 24);
			this.comboBox_Deadline.TabIndex = 4;
			this.comboBox_Deadline.SelectedIndexChanged += new System.EventHandler(this.comboBox_Deadline_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 286);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 17);
			this.label5.TabIndex = 7;
			this.label5.Text = "&Deadline:";
			// 
			// label_Pricing
			// 
			this.label_Pricing.AutoSize = true;
			this.label_Pricing.Location = new System.Drawing.Point(12, 327);
			this.label_Pricing.Name = "label_Pricing";
			this.label_Pricing.Size = new System.Drawing.Size(55, 17);
			this.label_Pricing.TabIndex = 4;
			this.label_Pricing.Text = "&Pricing:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "&Description:";
			// 
			// textBox_Description
			// 
			this.textBox_Description.AcceptsReturn = true;
			this.textBox_Description.AcceptsTab = true;
			this.textBox_Description.Location = new System.Drawing.Point(104, 84);
			this.textBox_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textBox_Description.Multiline = true;
			this.textBox_Description.Name = "textBox_Description";
			this.textBox_Description.Size = new System.Drawing.Size(487, 116);
			this.textBox_Description.TabIndex = 1;
			// 
			// textBox_Title
			// 
			this.textBox_Title.Location = new System.Drawing.Point(104, 46);
			this.textBox_Title.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textBox_Title.Name = "textBox_Title";
			this.textBox_Title.Size = new System.Drawing.Size(487, 22);
			this.textBox_Title.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Title:";
			// 
			// tabPage_Files
			// 
			this.tabPage_Files.Controls.Add(this.listView_Files);
			this.tabPage_Files.Controls.Add(this.toolStrip1);
			this.tabPage_Files.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Files.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Files.Name = "tabPage_Files";
			this.tabPage_Files.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Files.Size = new System.Drawing.Size(613, 399);
			this.tabPage_Files.TabIndex = 1;
			this.tabPage_Files.Text = "Files";
			this.tabPage_Files.UseVisualStyleBackColor = true;
			// 
			// listView_Files
			// 
			this.listView_Files.AllowDrop = true;
			this.listView_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listView_Files.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_Files.HideSelection = false;
			this.listView_Files.Location = new System.Drawing.Point(3, 29);
			this.listView_Files.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.listView_Files.Name = "listView_Files";
			this.listView_Files.Size = new System.Drawing.Size(607, 368);
			this.listView_Files.TabIndex = 0;
			this.listView_Files.UseCompatibleStateImageBehavior = false;
			this.listView_Files.View = System.Windows.Forms.View.Details;
			this.listView_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_Files_DragDrop);
			this.listView_Files.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_Files_DragEnter);
			this.listView_Files.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Files_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "File name";
			this.columnHeader1.Width = 350;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Size";
			this.columnHeader2.Width = 120;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddFile,
            this.toolStripButton_AddFolder,
            this.toolStripButton_SaveFile,
            this.toolStripButton_ViewFile,
            this.toolStripButton_RemoveFile});
			this.toolStrip1.Location = new System.Drawing.Point(3, 2);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(607, 27);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_AddFile
			// 
			this.toolStripButton_AddFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddFile.Image")));
			this.toolStripButton_AddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddFile.Name = "toolStripButton_AddFile";
			this.toolStripButton_AddFile.Size = new System.Drawing.Size(84, 24);
			this.toolStripButton_AddFile.Text = "Add File";
			this.toolStripButton_AddFile.Click += new System.EventHandler(this.toolStripButton_AddFile_Click);
			// 
			// toolStripButton_AddFolder
			// 
			this.toolStripButton_AddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddFolder.Image")));
			this.toolStripButton_AddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddFolder.Name = "toolStripButton_AddFolder";
			this.toolStripButton_AddFolder.Size = new System.Drawing.Size(103, 24);
			this.toolStripButton_AddFolder.Text = "Add Folder";
			this.toolStripButton_AddFolder.Click += new System.EventHandler(this.toolStripButton_AddFolder_Click);
			// 
			// toolStripButton_SaveFile
			// 
			this.toolStripButton_SaveFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SaveFile.Image")));
			this.toolStripButton_SaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_SaveFile.Name = "toolStripButton_SaveFile";
			this.toolStripButton_SaveFile.Size = new System.Drawing.Size(80, 24);
			this.toolStripButton_SaveFile.Text = "Save As";
			this.toolStripButton_SaveFile.Click += new System.EventHandler(this.toolStripButton_SaveFile_Click);
			// 
			// toolStripButton_ViewFile
			// 
			this.toolStripButton_ViewFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ViewFile.Image")));
			this.toolStripButton_ViewFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_ViewFile.Name = "toolStripButton_ViewFile";
			this.toolStripButton_ViewFile.Size = new System.Drawing.Size(61, 24);
			this.toolStripButton_ViewFile.Text = "View";
			this.toolStripButton_ViewFile.ToolTipText = "View file";
			this.toolStripButton_ViewFile.Click += new System.EventHandler(this.toolStripButton_ViewFile_Click);
			// 
			// toolStripButton_RemoveFile
			// 
			this.toolStripButton_RemoveFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_RemoveFile.Image")));
			this.toolStripButton_RemoveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_RemoveFile.Name = "toolStripButton_RemoveFile";
			this.toolStripButton_RemoveFile.Size = new System.Drawing.Size(83, 24);
			this.toolStripButton_RemoveFile.Text = "Remove";
			this.toolStripButton_RemoveFile.ToolTipText = "Remove file from list";
			this.toolStripButton_RemoveFile.Click += new System.EventHandler(this.toolStripButton_RemoveFile_Click);
			// 
			// tabPage_Snippets
			// 
			this.tabPage_Snippets.Controls.Add(this.listView_Snippets);
			this.tabPage_Snippets.Controls.Add(this.toolStrip2);
			this.tabPage_Snippets.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Snippets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Snippets.Name = "tabPage_Snippets";
			this.tabPage_Snippets.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Snippets.Size = new System.Drawing.Size(613, 399);
			this.tabPage_Snippets.TabIndex = 2;
			this.tabPage_Snippets.Text = "Snippets";
			this.tabPage_Snippets.UseVisualStyleBackColor = true;
			// 
			// listView_Snippets
			// 
			this.listView_Snippets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.listView_Snippets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_Snippets.FullRowSelect = true;
			this.listView_Snippets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_Snippets.HideSelection = false;
			this.listView_Snippets.Location = new System.Drawing.Point(3, 29);
			this.listView_Snippets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.listView_Snippets.Name = "listView_Snippets";
			this.listView_Snippets.Size = new System.Drawing.Size(607, 368);
			this.listView_Snippets.TabIndex = 1;
			this.listView_Snippets.UseCompatibleStateImageBehavior = false;
			this.listView_Snippets.View = System.Windows.Forms.View.Details;
			this.listView_Snippets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Snippets_KeyDown);
			this.listView_Snippets.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Snippets_MouseDoubleClick);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Text";
			this.columnHeader3.Width = 350;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Size";
			this.columnHeader4.Width = 120;
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddSnippet,
            this.toolStripButton_PasteSnippet,
            this.toolStripButton_ModifySnippet,
            this.toolStripButton_RemoveSnippet});
			this.toolStrip2.Location = new System.Drawing.Point(3, 2);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(607, 27);
			this.toolStrip2.TabIndex = 0;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton_AddSnippet
			// 
			this.toolStripButton_AddSnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddSnippet.Image")));
			this.toolStripButton_AddSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddSnippet.Name = "toolStripButton_AddSnippet";
			this.toolStripButton_AddSnippet.Size = new System.Drawing.Size(112, 24);
			this.toolStripButton_AddSnippet.Text = "Add Snippet";
			this.toolStripButton_AddSnippet.Click += new System.EventHandler(this.toolStripButton_AddSnippet_Click);
			// 
			// toolStripButton_PasteSnippet
			// 
			this.toolStripButton_PasteSnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PasteSnippet.Image")));
			this.toolStripButton_PasteSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_PasteSnippet.Name = "toolStripButton_PasteSnippet";
			this.toolStripButton_PasteSnippet.Size = new System.Drawing.Size(119, 24);
			this.toolStripButton_PasteSnippet.Text = "Paste Snippet";
			this.toolStripButton_PasteSnippet.Click += new System.EventHandler(this.toolStripButton_PasteSnippet_Click);
			// 
			// toolStripButton_ModifySnippet
			// 
			this.toolStripButton_ModifySnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ModifySnippet.Image")));
			this.toolStripButton_ModifySnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_ModifySnippet.Name = "toolStripButton_ModifySnippet";
			this.toolStripButton_ModifySnippet.Size = new System.Drawing.Size(76, 24);
			this.toolStripButton_ModifySnippet.Text = "Modify";
			this.toolStripButton_ModifySnippet.ToolTipText = "Modify snippet";
			this.toolStripButton_ModifySnippet.Click += new System.EventHandler(this.toolStripButton_ModifySnippet_Click);
			// 
			// toolStripButton_RemoveSnippet
			// 
			this.toolStripButton_RemoveSnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_RemoveSnippet.Image")));
			this.toolStripButton_RemoveSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_RemoveSnippet.Name = "toolStripButton_RemoveSnippet";
			this.toolStripButton_RemoveSnippet.Size = new System.Drawing.Size(83, 24);
			this.toolStripButton_RemoveSnippet.Text = "Remove";
			this.toolStripButton_RemoveSnippet.ToolTipText = "Remove snippet";
			this.toolStripButton_RemoveSnippet.Click += new System.EventHandler(this.toolStripButton_RemoveSnippet_Click);
			// 
			// tabPage_Images
			// 
			this.tabPage_Images.Controls.Add(this.flowLayoutPanel_Images);
			this.tabPage_Images.Controls.Add(this.toolStrip3);
			this.tabPage_Images.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Images.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Images.Name = "tabPage_Images";
			this.tabPage_Images.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_Images.Size = new System.Drawing.Size(613, 399);
			this.tabPage_Images.TabIndex = 3;
			this.tabPage_Images.Text = "Images";
			this.tabPage_Images.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel_Images
			// 
			this.flowLayoutPanel_Images.AutoScroll = true;
			this.flowLayoutPanel_Images.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel_Images.Location = new System.Drawing.Point(3, 29);
			this.flowLayoutPanel_Images.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel_Images.Name = "flowLayoutPanel_Images";
			this.flowLayoutPanel_Images.Size = new System.Drawing.Size(607, 368);
			this.flowLayoutPanel_Images.TabIndex = 0;
			// 
			// toolStrip3
			// 
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddImageFromFile,
            this.toolStripButton_AddImageFromClipboard});
			this.toolStrip3.Location = new System.Drawing.Point(3, 2);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(607, 27);
			this.toolStrip3.TabIndex = 1;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// toolStripButton_AddImageFromFile
			// 
			this.toolStripButton_AddImageFromFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddImageFromFile.Image")));
			this.toolStripButton_AddImageFromFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddImageFromFile.Name = "toolStripButton_AddImageFromFile";
			this.toolStripButton_AddImageFromFile.Size = new System.Drawing.Size(168, 24);
			this.toolStripButton_AddImageFromFile.Text = "Add Image From File";
			this.toolStripButton_AddImageFromFile.Click += new System.EventHandler(this.toolStripButton_AddImageFromFile_Click);
			// 
			// toolStripButton_AddImageFromClipboard
			// 
			this.toolStripButton_AddImageFromClipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddImageFromClipboard.Image")));
			this.toolStripButton_AddImageFromClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddImageFromClipboard.Name = "toolStripButton_AddImageFromClipboard";
			this.toolStripButton_AddImageFromClipboard.Size = new System.Drawing.Size(110, 24);
			this.toolStripButton_AddImageFromClipboard.Text = "Paste Image";
			this.toolStripButton_AddImageFromClipboard.ToolTipText = "Paste image from clipboard";
			this.toolStripButton_AddImageFromClipboard.Click += new System.EventHandler(this.toolStripButton_AddImageFromClipboard_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button_Cancel);
			this.panel1.Controls.Add(this.button_OK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 428);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(621, 46);
			this.panel1.TabIndex = 3;
			// 
			// button_Cancel
			// 
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(533, 10);
			this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 1;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			// 
			// button_OK
			// 
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.Location = new System.Drawing.Point(443, 10);
			this.button_OK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 0;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Multiselect = true;
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			this.openFileDialog1.Title = "Add File To Task";
			// 
			// openFileDialog_Image
			// 
			this.openFileDialog_Image.Filter = "Image Files|*.jpg;*.png;*.gif;*.bmp";
			this.openFileDialog_Image.Multiselect = true;
			this.openFileDialog_Image.SupportMultiDottedExtensions = true;
			this.openFileDialog_Image.Title = "Add Image File(s)";
			// 
			// contextMenuStrip_Image
			// 
			this.contextMenuStrip_Image.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.saveImageToolStripMenuItem,
            this.viewImageToolStripMenuItem});
			this.contextMenuStrip_Image.Name = "contextMenuStrip_Image";
			this.contextMenuStrip_Image.Size = new System.Drawing.Size(270, 76);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "Del";
			this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
			this.deleteToolStripMenuItem.Text = "Remove image from list";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// saveImageToolStripMenuItem
			// 
			this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
			this.saveImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.saveImageToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
			this.saveImageToolStripMenuItem.Text = "Save image";
			this.saveImageToolStripMenuItem.Click += new System.EventHandler(this.saveImageToolStripMenuItem_Click);
			// 
			// viewImageToolStripMenuItem
			// 
			this.viewImageToolStripMenuItem.Name = "viewImageToolStripMenuItem";
			this.viewImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.viewImageToolStripMenuItem.Size = new System.Drawing.Size(269, 24);
			this.viewImageToolStripMenuItem.Text = "View image";
			this.viewImageToolStripMenuItem.Click += new System.EventHandler(this.viewImageToolStripMenuItem_Click);
			// 
			// saveFileDialog_File
			// 
			this.saveFileDialog_File.SupportMultiDottedExtensions = true;
			this.saveFileDialog_File.Title = "Save File";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// folderBrowserDialog_AddFolder
			// 
			this.folderBrowserDialog_AddFolder.ShowNewFolderButton = false;
			// 
			// comboBox_PricingPer
			// 
			this.comboBox_PricingPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PricingPer.FormattingEnabled = true;
			this.comboBox_PricingPer.Items.AddRange(new object[] {
            "for this task",
            "per hour"});
			this.comboBox_PricingPer.Location = new System.Drawing.Point(412, 320);
			this.comboBox_PricingPer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_PricingPer.Name = "comboBox_PricingPer";
			this.comboBox_PricingPer.Size = new System.Drawing.Size(156, 24);
			this.comboBox_PricingPer.TabIndex = 21;
			this.comboBox_PricingPer.Visible = false;
			// 
			// TaskForm
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(621, 474);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "TaskForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Task";
			this.Load += new System.EventHandler(this.TaskForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage_Main.ResumeLayout(false);
			this.tabPage_Main.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Pricing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Deadline)).EndInit();
			this.tabPage_Files.ResumeLayout(false);
			this.tabPage_Files.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabPage_Snippets.ResumeLayout(false);
			this.tabPage_Snippets.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.tabPage_Images.ResumeLayout(false);
			this.tabPage_Images.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.contextMenuStrip_Image.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_Main;
		private System.Windows.Forms.TabPage tabPage_Files;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Its DialogResult of Cancel closes the modal form without running any handler in this
		/// class.
		/// </summary>
		private System.Windows.Forms.Button button_Cancel;
		/// <summary>
		/// Has no DialogResult set, so only the OK handler decides whether the form closes.
		/// </summary>
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Label label_Pricing;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_Description;
		private System.Windows.Forms.TextBox textBox_Title;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The item order matters: UpdateDeadline treats index 0 as minutes, 1 as hours and 2 as
		/// days.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Deadline;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Ranges from 5 to 100000 and starts at 10, so it can never hold the quote marker amount
		/// of 0.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown_Pricing;
		/// <summary>
		/// Starts at 1 and keeps the default range of 0 to 100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown_Deadline;
		private System.Windows.Forms.TextBox textBox_Tags;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// A drop-down list holding only EUR and USD; the OK handler reads its selected item as the
		/// currency code.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Currency;
		/// <summary>
		/// Disabled and hidden; the computed deadline is shown in label_Deadline instead.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.TabPage tabPage_Snippets;
		/// <summary>
		/// Its text is written only by UpdateDeadline.
		/// </summary>
		private System.Windows.Forms.Label label_Deadline;
		/// <summary>
		/// Used by the Add File button with multiselect on and no filter.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// AllowDrop is on, so files dropped onto the list reach the DragEnter and DragDrop
		/// handlers.
		/// </summary>
		private System.Windows.Forms.ListView listView_Files;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// Full-row select; each row holds the snippet text and its character count, with the
		/// property in Tag.
		/// </summary>
		private System.Windows.Forms.ListView listView_Snippets;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddFile;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddSnippet;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddFileMain;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddSnippetMain;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddImageMain;
		private System.Windows.Forms.TabPage tabPage_Images;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddImageFromFile;
		/// <summary>
		/// Holds only the picture boxes built by AddImageToList, with auto-scroll for overflow.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Images;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddImageFromClipboard;
		private System.Windows.Forms.ToolStripButton toolStripButton_PasteImageMain;
		/// <summary>
		/// Filtered to jpg, png, gif and bmp files, with multiselect on.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog_Image;
		/// <summary>
		/// One menu shared by every image picture box; its handlers tell the boxes apart through
		/// SourceControl.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Image;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton_SaveFile;
		private System.Windows.Forms.ToolStripButton toolStripButton_RemoveFile;
		private System.Windows.Forms.ToolStripButton toolStripButton_ModifySnippet;
		private System.Windows.Forms.ToolStripButton toolStripButton_RemoveSnippet;
		/// <summary>
		/// Shared by the file Save As button and the image menu's save item; each prefills its
		/// FileName before showing it.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog_File;
		private System.Windows.Forms.ToolStripButton toolStripButton_ViewFile;
		private System.Windows.Forms.ToolStripMenuItem saveImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton_PasteSnippetMain;
		private System.Windows.Forms.ToolStripButton toolStripButton_PasteSnippet;
		/// <summary>
		/// Used only for the title-length error in the OK handler, and cleared once the title is
		/// long enough.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_AddFolder;
		/// <summary>
		/// Its checked state alone marks a quote request, and its handler enables or disables the
		/// price controls to match.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_RequestQuote;
		private System.Windows.Forms.ComboBox comboBox_PricingPer;
	}
}
