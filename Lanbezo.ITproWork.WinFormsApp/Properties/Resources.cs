using System.Drawing;
using System.Resources;

namespace Lanbezo.ITproWork.WinFormsApp.Properties
{
    /// <summary>
    /// The images of Resources.resx, as the main window's task buttons read them.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resources));

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap) ResourceManager.GetObject(name);
        }

        internal static Bitmap bug => GetBitmap("bug");
        internal static Bitmap compileerror => GetBitmap("compileerror");
        internal static Bitmap config => GetBitmap("config");
        internal static Bitmap database => GetBitmap("database");
        internal static Bitmap design => GetBitmap("design");
        internal static Bitmap error => GetBitmap("error");
        internal static Bitmap exception => GetBitmap("exception");
        internal static Bitmap help => GetBitmap("help");
        internal static Bitmap implementation => GetBitmap("implementation");
        internal static Bitmap performance => GetBitmap("performance");
        internal static Bitmap q => GetBitmap("q");
        internal static Bitmap test => GetBitmap("test");
    }
}
