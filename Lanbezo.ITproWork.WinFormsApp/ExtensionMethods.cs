/*
 * Reads Request or Response objects stored in a Windows Forms control's Tag property. The
 * interface overloads first cast the implementer to Control and return null when it is not one.
 * Every overload also returns null when Tag is empty or holds a different type.
 */
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public static class ExtensionMethods
    {
        public static Request RequestFromControl(this Control control)
        {
            // Unlike the interface overloads, this one has no null check on control itself.
            return control.Tag as Request;
        }

        public static Request RequestFromControl(this IRequestDisplayControl control)
        {
            Control c = control as Control;
            if (c == null)
            {
                return null;
            }
            return c.Tag as Request;
        }

        public static Request RequestFromControl(this IRequestInputControl control)
        {
            Control c = control as Control;
            if (c == null)
            {
                return null;
            }
            return c.Tag as Request;
        }

        public static Response ResponseFromControl(this IResponseDisplayControl control)
        {
            Control c = control as Control;
            if (c == null)
            {
                return null;
            }
            return c.Tag as Response;
        }

        public static Response ResponseFromControl(this IResponseInputControl control)
        {
            Control c = control as Control;
            if (c == null)
            {
                return null;
            }
            return c.Tag as Response;
        }
    }
}
