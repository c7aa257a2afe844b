/*
 * Helpers that recover the Request or Response kept in a Windows Forms control's Tag, and that
 * attach tooltips.
 */
using System.Windows.Forms;

using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.Core.Common
{
    public static class ExtensionMethods
    {
        public static Request RequestFromControl(this Control control)
        {
            // A null control throws here, unlike the interface overloads below.
            return control.Tag as Request;
        }
        /// <summary>
        /// The interface overloads cast to Control first, so they return null when the implementer
        /// is not a Control or when Tag holds another type.
        /// </summary>
        public static Request RequestFromControl(this IRequestDisplayControl control)
        {
            Control c = control as Control;
            return c == null ? null : (c.Tag as Request);
        }
        public static Request RequestFromControl(this IRequestInputControl control)
        {
            Control c = control as Control;
            return c == null ? null : (c.Tag as Request);
        }

        public static Response ResponseFromControl(this IResponseDisplayControl control)
        {
            Control c = control as Control;
            return c == null ? null : (c.Tag as Response);
        }
        public static Response ResponseFromControl(this IResponseInputControl control)
        {
            Control c = control as Control;
            return c == null ? null : (c.Tag as Response);
        }

        public static void SetToolTip(this Control control, string tooltip) {
            if (control == null || string.IsNullOrEmpty(tooltip)) return;
            // Each call creates its own ToolTip, which is disposed together with the control so
            // that it never outlives it.
            ToolTip t = new ToolTip();
            t.SetToolTip(control, tooltip);
            control.Disposed += (sender, e) => t.Dispose();
        }
    }
}
