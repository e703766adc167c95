using System;
using System.Configuration;
using System.IO;
using System.Windows;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.Framework.Views;
using CALTAVIA.PPSP.Services;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// The program's start. It opens the version window and the connection window, and it
    /// connects a template's job properties to the job-property view. Its settings are the
    /// appSettings of the program's .config file.
    /// </summary>
    public partial class App : CALTAVIA.PPSP.Portability.Application
    {
        public static string m_DriverType = ConfigurationManager.AppSettings["DriverType"];

        /// <summary>
        /// The program's exit code.
        /// </summary>
        public static int Reterr = int.Parse(ConfigurationManager.AppSettings["Reterr"]);

        public static bool ExternalControl = bool.Parse(ConfigurationManager.AppSettings["ExternalControl"]);

        public static string externalDirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ExternalDirPath"]);

        public string CurrentEngineType
        {
            get { return ConfigurationManager.AppSettings["EngineType"]; }
        }

        private void App_Startup(object sender, StartupEventArgs e)
        {
            // The connection window is made first, so that it is the application's MainWindow;
            // the version window opens over it.
            new MainWindow().Show();
            new VersionWindow().Show();
        }

        private void App_Exit(object sender, ExitEventArgs e)
        {
            e.ApplicationExitCode = Reterr;
        }

        public void SetApplicationMode(bool standalone)
        {
            ServiceLocator.Standalone = standalone;
        }

        /// <summary>
        /// Connects to the print server, loads the template's job properties (under external
        /// control, imports them from the template file) and shows them in the job-property view.
        /// </summary>
        public void StartServerConnection(string templateName)
        {
            ServiceBase.Connect(result =>
            {
                if (result != ServiceResult.OK)
                {
                    AsyncMessage.ShowErrorMessageTopMost(null, "serviceCall_error");
                    return;
                }
                PropModel model = new PropModel(templateName);
                model.SetPropFactory(new PropFactory());
                PropViewModel viewModel = new PropViewModel(model);
                // The import reports its completion twice (through Initialize and at its end); the
                // view opens once.
                JobPropsView view = null;
                Action<bool> show = loaded =>
                {
                    if (loaded)
                    {
                        view = view ?? new JobPropsView(viewModel);
                        view.Show();
                    }
                };
                if (ExternalControl)
                {
                    model.ImportInputData(templateName, show);
                }
                else
                {
                    model.Load(show);
                }
            });
        }

        /// <summary>
        /// cb(false) when the print server's version is not the one this program works with
        /// (setting ServerVersion).
        /// </summary>
        public void GetServerVergionInfo(Action<bool> cb)
        {
            ServiceBase.GetServerVersion((result, version) => cb(result == ServiceResult.OK && version == ConfigurationManager.AppSettings["ServerVersion"]));
        }
    }
}
