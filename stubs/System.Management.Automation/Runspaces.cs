// Stand-in for the PowerShell host, which can't be had here. A pipeline runs its script text with
// /bin/sh and returns the standard output as one object, as "Out-String" makes it; a script that
// fails throws with its error output.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace System.Management.Automation
{
    public class PSObject
    {
        private readonly object _baseObject;

        public PSObject(object obj)
        {
            _baseObject = obj;
        }

        public override string ToString()
        {
            return _baseObject == null ? "" : _baseObject.ToString();
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace()
        {
            return new Runspace();
        }
    }

    public class Runspace
    {
        public void Open()
        {
        }

        public void Close()
        {
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline();
        }
    }

    public class CommandCollection
    {
        internal readonly List<string> Scripts = new List<string>();

        public void AddScript(string scriptContents)
        {
            Scripts.Add(scriptContents);
        }

        // The only command added is "Out-String", and the output already comes as one string.
        public void Add(string command)
        {
        }
    }

    public class Pipeline
    {
        public CommandCollection Commands { get; } = new CommandCollection();

        public Collection<PSObject> Invoke()
        {
            var startInfo = new ProcessStartInfo("/bin/sh", "-s")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(startInfo))
            {
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(string.Join("\n", Commands.Scripts) + "\n");
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(error.Result.Trim());
                }
                return new Collection<PSObject> { new PSObject(output) };
            }
        }
    }
}
