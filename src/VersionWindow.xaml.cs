/*
 * Version window: on load it shows the assembly version with its description, logs the engine
 * type, binds an image path and places the labels at fixed margins. It closes on OK or when the
 * pointer enters the window or the image.
 */
using System.Windows;
using CALTAVIA.PPSP.Portability;
using System.Windows.Controls;
using System.Windows.Markup;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// VersionWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionWindow : Window
    {
        CLogger m_Logger;
        public VersionWindow()
        {
            try
            {
                // A failure here is only written to the console; construction goes on and the
                // logger is still acquired.
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            m_Logger = CLogger.GetInstance();
        }
        
        private void VW_IMAGE_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Moving the pointer onto the image dismisses the window.
        /// </summary>
        private void VW_IMAGE_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.Close();
        }

        private void VW_WIND_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Moving the pointer onto the window dismisses it as well.
        /// </summary>
        private void VW_WIND_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.Close();
        }

        private void VW_WIND_Loaded(object sender, RoutedEventArgs e)
        {
            System.Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            System.Reflection.AssemblyDescriptionAttribute asmDesc = (System.Reflection.AssemblyDescriptionAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyDescriptionAttribute));
            
            string finalVer = ver.ToString() + " " + asmDesc.Description; // resulting version string
            VW_TBLOCK_VERSION_NUMBER.Content = finalVer;
            App app = (App)App.Current;

            m_Logger.LogWrite("{0} Type={1}\n", System.Reflection.MethodBase.GetCurrentMethod().Name, app.CurrentEngineType);
            // The anonymous object exposes m_Version for the XAML to bind the image to.
            this.DataContext = new
            {
                m_Version = ".\\Resources\\Version-PrinerDriver-Orca.png"
            };
            // Both labels sit 323 from the top, one 217 from the left edge and the number 194 from
            // the right.
            VW_TBLOCK_VERSION.Margin = new Thickness(217, 323, 0, 0);
            VW_TBLOCK_VERSION_NUMBER.Margin = new Thickness(0, 323, 194, 0);
        }

        private void VW_BUTTON_OK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
