/*
 * Fills a drop-down button with a menu entry for each type ReflectionUtils returns for T, grouped
 * into category submenus, and turns a click on an entry into a new instance handed to a caller's
 * callback. The callback sits in the button's Tag and each entry's Tag holds its Type, so one
 * shared click handler finds both. Also holds a tab-title counter and a lookup of the form named
 * "MainForm".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lanbezo.Utilities
{
    public static class UiUtils
    {
        public delegate void ClickAddTypeDelegate(Object obj);

        public static void AddTypesToDropDownButton<T>(ToolStripDropDownButton toolStripDropDownButton, ClickAddTypeDelegate onClickAction)
        {
            var toolStripMenuItems = new Dictionary<string, ToolStripMenuItem>();
            // The click handler reads this delegate back through OwnerItem, one or two levels up.
            toolStripDropDownButton.Tag = onClickAction;
            // Clearing first makes a repeated call replace the entries rather than append to them.
            toolStripDropDownButton.DropDownItems.Clear();
            // With the default string order, null and empty categories sort first, so
            // uncategorised entries come before the submenus.
            foreach (var type in ReflectionUtils.GetAllTypesOf(typeof(T), false, null).OrderBy(p => p.GetCategory()).ThenBy(p => p.Name))
            {
                var typeCategory = type.GetCategory();
                ToolStripMenuItem item = null;
                ToolStripItem toolStripItem = null;
                if (String.IsNullOrEmpty(typeCategory))
                {
                    toolStripItem = toolStripDropDownButton.DropDownItems.Add(type.GetDisplayName(), ImageManager.GetImage(type), ToolStripButton_AddAction_Click);
                }
                else
                {
                    // The dictionary keeps one submenu per category name.
                    if (!toolStripMenuItems.TryGetValue(typeCategory, out item))
                    {
                        item = toolStripDropDownButton.DropDownItems.Add(typeCategory) as ToolStripMenuItem;
                        toolStripMenuItems[typeCategory] = item;
                    }

                    toolStripItem = item.DropDownItems.Add(type.GetDisplayName(), ImageManager.GetImage(type), ToolStripButton_AddAction_Click);
                }
                toolStripItem.Tag = type;
                toolStripItem.ToolTipText = type.GetDescription();
            }
        }

        private static void ToolStripButton_AddAction_Click(object sender, EventArgs e)
        {
            var sourceToolStripButton = (ToolStripItem)sender;
            var obj = Activator.CreateInstance((Type)sourceToolStripButton.Tag);
            // Entries inside a category submenu need a second step up to reach the button; if
            // neither Tag holds a delegate, the new instance is dropped.
            var clickInstanceAddType = sourceToolStripButton.OwnerItem.Tag as ClickAddTypeDelegate;
            if (clickInstanceAddType == null && sourceToolStripButton.OwnerItem.OwnerItem != null)
            {
                clickInstanceAddType = sourceToolStripButton.OwnerItem.OwnerItem.Tag as ClickAddTypeDelegate;
            }
            if (clickInstanceAddType != null)
            {
                clickInstanceAddType(obj);
            }
        }

        public static void SetTabTitleNumber(this TabPage tabPage, int number)
        {
            var title = tabPage.Text;

            // Cuts any old " (n)" suffix, so "Errors (3)" with 5 gives "Errors (5)" and with 0
            // gives "Errors".
            var pos = title.IndexOf(" (");
            if (pos != -1)
            {
                title = title.Substring(0, pos);
            }

            if (number > 0)
            {
                title += " (" + number + ")";
            }
            tabPage.Text = title;
        }

        public static Form GetMainForm()
        {
            foreach (var openForm in Application.OpenForms)
            {
                // Matches by Name, returning the first match or null.
                if (((Form)openForm).Name == "MainForm")
                {
                    return (Form)openForm;
                }
            }

            return null;
        }
    }
}
