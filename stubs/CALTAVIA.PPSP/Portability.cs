// Stand-in for the platform's CALTAVIA.PPSP.Portability.Application, the base of the program's App.
namespace CALTAVIA.PPSP.Portability
{
    public class Application : System.Windows.Application
    {
        public static new Application Current
        {
            get { return (Application)System.Windows.Application.Current; }
        }

        /// <summary>
        /// True for a desktop program, false when hosted in a browser.
        /// </summary>
        public bool IsRunningOutOfBrowser
        {
            get { return !System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted; }
        }
    }
}
