/*
 * Writes, checks and removes a current-user Windows Run registry entry that launches an executable
 * with a /minimized argument. Each method falls back to the executing assembly's name as the value
 * name and its location as the path when those arguments are null or empty.
 */
using System;
using Microsoft.Win32;
using System.Reflection;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public static class AutoStartUtil
    {
        const string RUN_LOCATION = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public static void SetAutoStart(string keyName = "", string assemblyLocation = "")
        {
            if (string.IsNullOrEmpty(keyName))
            {
                keyName = Assembly.GetExecutingAssembly().GetName().Name;
            }
            if (string.IsNullOrEmpty(assemblyLocation))
            {
                assemblyLocation = Assembly.GetExecutingAssembly().Location;
            }
            // CreateSubKey opens the Run key or creates it if absent, and quoting keeps a path
            // with spaces intact, so a path P is stored as "P" /minimized.
            using (var startupKey = Registry.CurrentUser.CreateSubKey(RUN_LOCATION))
                startupKey.SetValue(keyName, '"' + assemblyLocation + "\" /minimized");
        }

        public static bool IsAutoStartEnabled(string keyName = "", string assemblyLocation = "")
        {
            if (string.IsNullOrEmpty(keyName))
            {
                keyName = Assembly.GetExecutingAssembly().GetName().Name;
            }
            if (string.IsNullOrEmpty(assemblyLocation))
            {
                assemblyLocation = Assembly.GetExecutingAssembly().Location;
            }
            using (var startupKey = Registry.CurrentUser.OpenSubKey(RUN_LOCATION))
            {
                // OpenSubKey returns null when the Run key does not exist, which counts as not
                // enabled.
                if (startupKey == null)
                {
                    return false;
                }
                else
                {
                    var value = (string)startupKey.GetValue(keyName);
                    if (value == null)
                    {
                        return false;
                    }
                    // Matching only the quoted prefix ignores trailing arguments such as
                    // /minimized, while an entry naming a different path gives false.
                    return value.StartsWith('"' + assemblyLocation + '"');
                }
            }
        }

        public static void UnSetAutoStart(string keyName = "")
        {
            // The check is called without arguments, so it tests the default-named entry against
            // the executing assembly whatever keyName was passed.
            if (IsAutoStartEnabled())
            {
                if (string.IsNullOrEmpty(keyName))
                {
                    keyName = Assembly.GetExecutingAssembly().GetName().Name;
                }
                using (var startupKey = Registry.CurrentUser.CreateSubKey(RUN_LOCATION))
                    startupKey.DeleteValue(keyName);
            }
        }
    }
}
