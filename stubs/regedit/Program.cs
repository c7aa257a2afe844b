// Stand-in for Windows' regedit.exe, for the one call the program makes: regedit /e "file" "key".
// A console program: it writes the key (of the registry Microsoft.Win32.Registry shows; Mono keeps
// one under ~/.mono/registry) with all its subkeys and values to the file in .reg text form, as
// UTF-16 LE with BOM and CRLF line ends, like regedit, and exits 0. Root names: HKEY_CURRENT_USER,
// HKEY_LOCAL_MACHINE, HKEY_CLASSES_ROOT, HKEY_USERS, HKEY_CURRENT_CONFIG, or HKCU, HKLM, HKCR,
// HKU, HKCC. Exits 1 and writes nothing when the key is missing or the arguments are not /e file key.
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Regedit
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3 || !(args[0].Equals("/e", StringComparison.OrdinalIgnoreCase)
                || args[0].Equals("-e", StringComparison.OrdinalIgnoreCase)))
            {
                Console.Error.WriteLine("Usage: regedit /e \"file\" \"key\"");
                return 1;
            }

            try
            {
                string name;
                using (RegistryKey key = OpenKey(args[2].Trim().TrimEnd('\\'), out name))
                {
                    if (key == null)
                    {
                        Console.Error.WriteLine("No such key: " + args[2]);
                        return 1;
                    }

                    StringBuilder text = new StringBuilder();
                    text.Append("Windows Registry Editor Version 5.00\r\n\r\n");
                    WriteKey(text, key, name);
                    File.WriteAllText(args[1], text.ToString(), Encoding.Unicode);
                }
                return 0;
            }
            catch (Exception x)
            {
                Console.Error.WriteLine(x.Message);
                return 1;
            }
        }

        // Opens the key and gives its name as written: Mono keeps key names in lower case only, so the
        // name comes from the root's full name and the path as the caller spelled it.
        private static RegistryKey OpenKey(string name, out string fullName)
        {
            fullName = null;
            int slash = name.IndexOf('\\');
            string root = slash < 0 ? name : name.Substring(0, slash);
            string path = slash < 0 ? "" : name.Substring(slash + 1);

            RegistryKey hive;
            switch (root.ToUpperInvariant())
            {
                case "HKEY_CURRENT_USER":
                case "HKCU":
                    hive = Registry.CurrentUser;
                    break;
                case "HKEY_LOCAL_MACHINE":
                case "HKLM":
                    hive = Registry.LocalMachine;
                    break;
                case "HKEY_CLASSES_ROOT":
                case "HKCR":
                    hive = Registry.ClassesRoot;
                    break;
                case "HKEY_USERS":
                case "HKU":
                    hive = Registry.Users;
                    break;
                case "HKEY_CURRENT_CONFIG":
                case "HKCC":
                    hive = Registry.CurrentConfig;
                    break;
                default:
                    return null;
            }
            fullName = path.Length == 0 ? hive.Name : hive.Name + "\\" + path;
            return path.Length == 0 ? hive : hive.OpenSubKey(path);
        }

        private static void WriteKey(StringBuilder text, RegistryKey key, string name)
        {
            text.Append("[").Append(name).Append("]\r\n");
            foreach (string valueName in key.GetValueNames())
            {
                WriteValue(text, key, valueName);
            }
            text.Append("\r\n");

            foreach (string subName in key.GetSubKeyNames())
            {
                using (RegistryKey sub = key.OpenSubKey(subName))
                {
                    if (sub != null)
                    {
                        WriteKey(text, sub, name + "\\" + subName);
                    }
                }
            }
        }

        private static void WriteValue(StringBuilder text, RegistryKey key, string valueName)
        {
            string line = valueName.Length == 0 ? "@=" : "\"" + Escape(valueName) + "\"=";
            object value = key.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);

            switch (key.GetValueKind(valueName))
            {
                case RegistryValueKind.String:
                    line += "\"" + Escape(Convert.ToString(value)) + "\"";
                    break;
                case RegistryValueKind.DWord:
                    line += "dword:" + unchecked((uint)Convert.ToInt32(value)).ToString("x8");
                    break;
                case RegistryValueKind.QWord:
                    line = Hex(line + "hex(b):", BitConverter.GetBytes(Convert.ToInt64(value)));
                    break;
                case RegistryValueKind.ExpandString:
                    line = Hex(line + "hex(2):", Encoding.Unicode.GetBytes(Convert.ToString(value) + "\0"));
                    break;
                case RegistryValueKind.MultiString:
                    string joined = string.Join("\0", (string[])value) + "\0\0";
                    line = Hex(line + "hex(7):", Encoding.Unicode.GetBytes(joined));
                    break;
                case RegistryValueKind.Binary:
                    line = Hex(line + "hex:", (byte[])value);
                    break;
                default:
                    byte[] raw = value as byte[];
                    line = Hex(line + "hex(0):", raw ?? Encoding.Unicode.GetBytes(Convert.ToString(value)));
                    break;
            }
            text.Append(line).Append("\r\n");
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        // Bytes as "xx,xx,...", wrapped like regedit: a line ends with ",\" near 80 columns.
        private static string Hex(string prefix, byte[] bytes)
        {
            StringBuilder hex = new StringBuilder(prefix);
            int lineStart = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                hex.Append(bytes[i].ToString("x2"));
                if (i < bytes.Length - 1)
                {
                    hex.Append(',');
                    if (hex.Length - lineStart > 76)
                    {
                        hex.Append("\\\r\n  ");
                        lineStart = hex.Length - 2;
                    }
                }
            }
            return hex.ToString();
        }
    }
}
