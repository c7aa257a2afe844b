/*
 * Starts the WinForms application: it hooks a global handler that shows unhandled exception
 * messages, loads and applies configuration, then runs an update check before the login prompt.
 * The main form runs only after a successful login, and configuration is saved only once that form
 * closes. AutoUpdate wires logging and notification handlers to the updater's events before
 * calling TryUpdate.
 */
using System;
using System.Windows.Forms;
using Ionic.Zip;
using log4net;
using Conversive.AutoUpdater;
using Exception = System.Exception;

namespace Lanbezo.ITproWork.WinFormsApp
{
    internal static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        internal static string Session;
        internal static string UserId;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            //Force use WSHttpBinding as default
            AppDomain.CurrentDomain.SetData("DefaultWCFEndPoint", "wsHttpBinding_ITaskService");

            // Subscribed before Config.Load so that unhandled failures while loading configuration
            // also reach the message box.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Config.Load();
            Config.Apply();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Must follow the two Application calls above, because
            // SetCompatibleTextRenderingDefault throws once any window exists and AutoUpdate
            // constructs the update forms.
            AutoUpdate();

            if (LoginForm.Login())
            {
                Application.Run(new MainForm());
                // Skipped when login fails, so settings are written only after the main form
                // closes.
                Config.Save();
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case nothing is shown.
            var exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                MessageBox.Show(exception.Message);
            }
        }

        static void AutoUpdate()
        {
            Log.Info("AutoUpdate check started");      

            AutoUpdater au = new AutoUpdater();

            au.AutoDownload = true;
            au.AutoRestart = false;
            au.ConfigUrl = "https://www.updates.example/install/ITproWork.UpdateVersion.xml";
            au.Executable = true;
            au.DownloadForm = new UpdateForm(au);
            au.RestartForm = new UpdateRestartForm(au);

            au.OnAutoUpdateComplete += AutoUpdater_OnAutoUpdateComplete;
            au.OnAutoUpdateError += AutoUpdater_OnAutoUpdateError;
            au.OnConfigFileDownloaded += AutoUpdater_OnConfigFileDownloaded;

            au.TryUpdate();            
        }

        private static void AutoUpdater_OnConfigFileDownloaded(object sender, AutoUpdateConfigFileDownloadedEventArgs e)
        {
            if (e.NewVersionAvailable)
            {
                // MessageBox.Show blocks this handler until the user dismisses it.
                MessageBox.Show("New version is available: " + e.AutoUpdateConfig.AvailableVersion + ". Click OK to update.");                
            }
        }

        static void AutoUpdater_OnAutoUpdateError(object sender, AutoUpdateErrorEventArgs e)
        {
            Log.Error("AutoUpdate error: " + e.Message);
            
            // Logs the inner message only when it differs, avoiding a duplicate log line.
            if (e.Exception != null && e.Exception.Message != e.Message)
            {
                Log.Error(e.Exception.Message);                
            }
        }

        static void AutoUpdater_OnAutoUpdateComplete(object sender, AutoUpdateCompleteEventArgs e)
        {
            Log.Info("AutoUpdate completed");
        }
    }
}
