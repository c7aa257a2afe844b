/*
 * Builds paths relative to the folder that holds the running executable.
 */
#region

using System.IO;
using System.Windows.Forms;

#endregion

namespace Lanbezo.Utilities
{
	public static class CommonUtils
	{
		public static string GetFolder()
		{
			// The trailing backslash lets callers append a file name by plain concatenation.
			return Path.GetDirectoryName(Application.ExecutablePath) + "\\";
		}

		public static string GetFolder(string subfolder)
		{
			return Path.Combine(GetFolder(), subfolder);
		}

		public static string GetFileName(string fn)
		{
			// Rooted paths come back unchanged; relative ones are placed under the executable
			// folder.
			if (Path.IsPathRooted(fn))
				return fn;
			else
				return Path.Combine(GetFolder(), fn);
		}

	}
}
