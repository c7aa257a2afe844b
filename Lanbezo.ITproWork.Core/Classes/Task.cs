/*
 * Base of every task kind, and itself the task of the "Other" kind. A task travels as XmlSerializer
 * text inside TaskData. A price of 0 with no currency means that the owner asks for a quote.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public class Task : Extension
    {
        public string Title { get; set; }
        public string Tags { get; set; }
        public DateTime Created { get; set; }
        public Pricing Pricing { get; set; }
        public Deadline Deadline { get; set; }
        public List<TaskProperty> Properties { get; set; }

        public Task()
        {
            Name = "Task";
            Created = DateTime.Now;
            Pricing = new Pricing();
            Deadline = new Deadline();
            Properties = new List<TaskProperty>();
        }

        /// <summary>
        /// Adds the property only when its Init accepts this task.
        /// </summary>
        public bool AddProperty(TaskProperty taskProperty)
        {
            if (taskProperty == null || !taskProperty.Init(this))
                return false;
            Properties.Add(taskProperty);
            return true;
        }

        public static Task FromTaskData(TaskData taskData)
        {
            return Utils.DeSerializeObject(taskData.TaskType, taskData.TaskXml) as Task;
        }

        /// <summary>
        /// Adds a tab page that holds the page control; the control's Tag holds this task, and a
        /// control that is an ITaskControl loads its values from the task at once.
        /// </summary>
        protected void AddTabPage(Control tabControl, Control page, string title, string toolTip)
        {
            var tabPage = new TabPage(title) { ToolTipText = toolTip };
            page.Tag = this;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabControl.Controls.Add(tabPage);
            (page as ITaskControl)?.LoadFromTask();
        }

        public override void SaveUiControl(Control control)
        {
            foreach (Control tabPage in control.Controls)
                foreach (Control page in tabPage.Controls)
                    if (page.Tag == this)
                        (page as ITaskControl)?.SaveToTask();
        }
    }

    public class Pricing
    {
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }

        public Pricing()
        {
            Amount = 10;
            CurrencyCode = "EUR";
        }

        public override string ToString()
        {
            return Amount == 0 && string.IsNullOrEmpty(CurrencyCode) ? "Quote requested" : Amount + " " + CurrencyCode;
        }
    }

    public class Deadline
    {
        public int Value { get; set; }
        public Interval Interval { get; set; }

        public Deadline()
        {
            Value = 1;
            Interval = Interval.Days;
        }

        public override string ToString()
        {
            return Value + " " + Interval;
        }
    }
}
