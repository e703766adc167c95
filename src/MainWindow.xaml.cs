/*
 * Lets the user choose standalone mode or a server host, port and template, then starts the server
 * connection through the App object. The constructor fills the fields with defaults.
 * PropClickedHandler and PropClicked read those fields and set the application mode. When not
 * standalone, they build an http URI and pass it to ServiceBase before connecting. PropClicked
 * also waits for a server version check and connects only when it succeeds; on a bad address it
 * closes the main window when running out of browser.
 */
using System;
using System.Windows;

using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.Portability;
using CALTAVIA.PPSP.Services;

using Application = CALTAVIA.PPSP.Portability.Application;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        private CLogger m_Logger;
        public MainWindow()
        {
            InitializeComponent();
            //ドライバクライアントからの通信の初期化
            standaloneCheckBox.IsChecked = false;
            // サーバホスト名、ポート番号の初期化
            serverAddrTextBox.Text = ServiceBase.DEFAULT_SERVER_ADDRESS;
            portTextBox.Text = ServiceBase.DEFAULT_SERVER_PORT.ToString();
            //デフォルト値の取得
            serverAddrTextBox.Text = Common.DataManager.GetServerAddress();
            m_Logger = CLogger.GetInstance();
            //テンプレート名の取得
            TemplateTextBox.Text = "default";
            this.Width = 400;
            this.Height = 200;
        }
        /// <summary>
        /// 実行ボタンが押された時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropClickedHandler(object sender, RoutedEventArgs e)
        {
            // The field text is logged as typed, before any parsing, so an invalid port still
            // shows up here.
            Logger.Info("[Stand Alone Mode] : {0}", standaloneCheckBox.IsChecked);
            Logger.Info("[Server Address] : {0}", serverAddrTextBox.Text);
            Logger.Info("[Port Number] : {0}", portTextBox.Text);
            Logger.Info("[Template Name] : {0}", TemplateTextBox.Text);
            // 単体動作チェックボックスの値を取得
            bool standalone = (bool)standaloneCheckBox.IsChecked;
            // SetApplicationMode runs before the address is checked, so the mode is changed even
            // when the handler later returns early on a bad address.
            App app = (App)Application.Current;
            //単体動作の設定
            app.SetApplicationMode(standalone);
            if (!standalone)
            {
                try
                {
                    // サーバホスト名、ポート番号からブラウザのURLを取得
                    UriBuilder uriBuilder = new UriBuilder("http", serverAddrTextBox.Text, Int32.Parse(portTextBox.Text));
                    Uri url = uriBuilder.Uri;
                    Logger.Info("[URI] : {0}", url.AbsoluteUri);
                    // 接続先 URLの更新
                    ServiceBase.SetServerAddress(url);
                } catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
                {
                    // A bad address or port is reported and the window stays open to correct it.
                    Logger.Error(ex.Message);
                    AsyncMessage.ShowErrorMessageTopMost(null, "PrinterDriverApplication_ipAddress_invalid_msg", new object[0]);
                    // Returning here skips both SetServerAddress and StartServerConnection, so
                    // ServiceBase keeps its previous address and no connection is started.
                    return;
                }
            }
            // サーバへのソケット接続完了後に詳細表示を行う
            app.StartServerConnection(TemplateTextBox.Text);
        }
        /// <summary>
        /// PropClickedHandlerと同じ動作をAPIで呼び出す
        /// </summary>
        public void PropClicked()
        {
            Logger.Info("[Stand Alone Mode] : {0}", standaloneCheckBox.IsChecked);
            Logger.Info("[Server Address] : {0}", serverAddrTextBox.Text);
            Logger.Info("[Port Number] : {0}", portTextBox.Text);
            Logger.Info("[Template Name] : {0}", TemplateTextBox.Text);
            // 単体動作チェックボックスの値を取得
            bool standalone = (bool)standaloneCheckBox.IsChecked;
            App app = (App)Application.Current;
            // 単体動作の設定
            app.SetApplicationMode(standalone);
            if (!standalone)
            {
                // A bad address (UriFormatException), a port that is no number (FormatException),
                // too large for Int32 (OverflowException) or outside 0-65535 is caught.
                try
                {
                    // サーバホスト名、ポート番号からブラウザのURLを取得
                    UriBuilder uriBuilder = new UriBuilder("http", serverAddrTextBox.Text, Int32.Parse(portTextBox.Text));
                    Uri url = uriBuilder.Uri;
                    Logger.Info("[URI] : {0}", url.AbsoluteUri);
                    // 接続先 URLの更新
                    ServiceBase.SetServerAddress(url);
                } catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
                {
                    Logger.Error(ex.Message);
                    // The delegate runs when the message is dismissed; out of browser it closes
                    // the main window instead of leaving it open for correction.
                    AsyncMessage.ShowErrorMessageTopMost(delegate(object sender, AsyncMessageNotifyEventArgs ev)
                    {
                        if (Application.Current.IsRunningOutOfBrowser)
                        {
                            Application.Current.MainWindow.Close();
                        }
                    }, "PrinterDriverApplication_ipAddress_invalid_msg", new object[0]);
                    return;
                }
            }
            // サーバのバージョン情報の取得
            app.GetServerVersionInfo(delegate(bool res)
            {
                // A false result from the version check ends here, so StartServerConnection runs
                // only after a successful check.
                if (!res)
                {
                    return;
                }
                // サーバへのソケット接続完了後に詳細表示を行う
                app.StartServerConnection(TemplateTextBox.Text);
            });
        }
    }
}
