using System;
using System.Configuration;
using System.IO;
using System.Windows;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.Framework.Views;
using CALTAVIA.PPSP.InputOperationSetting;
using CALTAVIA.PPSP.Services;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// The program's start. It opens the version window and the connection window, or runs a
    /// download, and it connects a template's job properties to the job-property view. Its
    /// settings are the appSettings of the program's .config file.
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

        /// <summary>
        /// "download &lt;folder&gt; &lt;extension&gt; [&lt;template&gt;]" and "profile &lt;folder&gt; &lt;extension&gt;"
        /// run a download, which ends the program; with no argument the windows open.
        /// </summary>
        private void App_Startup(object sender, StartupEventArgs e)
        {
            switch (e.Args.Length > 0 ? e.Args[0] : "")
            {
                case "download":
                    if (e.Args.Length > 3)
                    {
                        PropModel.DownLoadSingleTemplate(e.Args[1], e.Args[2], e.Args[3]);
                    }
                    else
                    {
                        PropModel.DownLoadAllTemplates(false, e.Args[1], e.Args[2]);
                    }
                    break;
                case "profile":
                    // Both parts count toward ShowMessage's 2; the favourites go to ExternalDirPath.
                    PropModel.DownLoadAllTemplates(true, e.Args[1], e.Args[2]);
                    PropModel.DownloadFavorite(new SettingsDBCtrl().LoadClientID());
                    break;
                default:
                    // The connection window is made first, so that it is the application's
                    // MainWindow; the version window opens over it.
                    MainWindow window = new MainWindow();
                    window.Show();
                    new VersionWindow().Show();
                    if (ExternalControl)
                    {
                        window.PropClicked();
                    }
                    break;
            }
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
        public void GetServerVersionInfo(Action<bool> cb)
        {
            ServiceBase.GetServerVersion((result, version) => cb(result == ServiceResult.OK && version == ConfigurationManager.AppSettings["ServerVersion"]));
        }
    }
}
