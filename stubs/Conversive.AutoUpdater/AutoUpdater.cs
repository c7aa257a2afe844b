// Stand-in for the auto-updater library the program was built against, which can't be had here.
// Only the members the program uses. TryUpdate downloads the XML at ConfigUrl, in this format:
//
//   <AutoUpdate>
//     <Version>1.2.0.0</Version>
//     <Url>http://host/install/ITproWork.exe</Url>
//   </AutoUpdate>
//
// Version is the available version; Url is the address of the new file (absolute, or relative to
// ConfigUrl). The available version is compared with the entry assembly's version. When it is newer
// and AutoDownload is set, the file is downloaded into %TEMP%\AutoUpdate keeping its file name
// (DownloadForm shown meanwhile), started when Executable is set, and then either RestartForm is
// shown (ShowDialog) or, with AutoRestart, Application.Restart() is called (the caller then ends).
// Any failure raises OnAutoUpdateError and TryUpdate returns normally.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Conversive.AutoUpdater
{
    public class AutoUpdater
    {
        public bool AutoDownload { get; set; }
        public bool AutoRestart { get; set; }
        public string ConfigUrl { get; set; }
        public bool Executable { get; set; }
        public Form DownloadForm { get; set; }
        public Form RestartForm { get; set; }

        public event EventHandler<AutoUpdateConfigFileDownloadedEventArgs> OnConfigFileDownloaded;
        public event EventHandler<AutoUpdateErrorEventArgs> OnAutoUpdateError;
        public event EventHandler<AutoUpdateCompleteEventArgs> OnAutoUpdateComplete;

        public void TryUpdate()
        {
            try
            {
                Uri configUri = new Uri(ConfigUrl);
                AutoUpdateConfig config = LoadConfig(configUri);

                Assembly entry = Assembly.GetEntryAssembly();
                Version current = entry != null ? entry.GetName().Version : new Version(0, 0, 0, 0);
                bool newer = config.AvailableVersion > current;

                if (OnConfigFileDownloaded != null)
                {
                    OnConfigFileDownloaded(this, new AutoUpdateConfigFileDownloadedEventArgs(newer, config));
                }
                if (!newer || !AutoDownload)
                {
                    return;
                }

                string file = Download(new Uri(configUri, config.Url));
                if (Executable)
                {
                    Process.Start(file);
                }
                if (AutoRestart)
                {
                    Application.Restart();
                }
                else if (RestartForm != null)
                {
                    RestartForm.ShowDialog();
                }

                if (OnAutoUpdateComplete != null)
                {
                    OnAutoUpdateComplete(this, new AutoUpdateCompleteEventArgs());
                }
            }
            catch (Exception x)
            {
                if (OnAutoUpdateError != null)
                {
                    OnAutoUpdateError(this, new AutoUpdateErrorEventArgs(x.Message, x));
                }
            }
        }

        private static AutoUpdateConfig LoadConfig(Uri configUri)
        {
            byte[] data;
            using (WebClient client = new WebClient())
            {
                data = client.DownloadData(configUri);
            }

            XmlDocument document = new XmlDocument();
            using (MemoryStream stream = new MemoryStream(data))
            {
                document.Load(stream);
            }

            XmlNode version = document.SelectSingleNode("/AutoUpdate/Version");
            XmlNode url = document.SelectSingleNode("/AutoUpdate/Url");
            if (version == null || url == null || url.InnerText.Trim().Length == 0)
            {
                throw new FormatException("Update config lacks AutoUpdate/Version or AutoUpdate/Url: " + configUri);
            }

            AutoUpdateConfig config = new AutoUpdateConfig();
            config.AvailableVersion = Version.Parse(version.InnerText.Trim());
            config.Url = url.InnerText.Trim();
            return config;
        }

        private string Download(Uri fileUri)
        {
            string name = Path.GetFileName(fileUri.LocalPath);
            if (name.Length == 0)
            {
                throw new FormatException("Update URL names no file: " + fileUri);
            }
            string folder = Path.Combine(Path.GetTempPath(), "AutoUpdate");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);

            if (DownloadForm != null)
            {
                DownloadForm.Show();
                Application.DoEvents();
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(fileUri, file);
                }
            }
            finally
            {
                if (DownloadForm != null)
                {
                    DownloadForm.Close();
                }
            }
            return file;
        }
    }

    public class AutoUpdateConfig
    {
        public Version AvailableVersion { get; set; }
        public string Url { get; set; }
    }

    public class AutoUpdateConfigFileDownloadedEventArgs : EventArgs
    {
        public AutoUpdateConfigFileDownloadedEventArgs(bool newVersionAvailable, AutoUpdateConfig config)
        {
            NewVersionAvailable = newVersionAvailable;
            AutoUpdateConfig = config;
        }

        public bool NewVersionAvailable { get; private set; }
        public AutoUpdateConfig AutoUpdateConfig { get; private set; }
    }

    public class AutoUpdateErrorEventArgs : EventArgs
    {
        public AutoUpdateErrorEventArgs(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }

    public class AutoUpdateCompleteEventArgs : EventArgs
    {
    }
}
