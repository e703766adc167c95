// Stand-in for the platform's CALTAVIA.PPSP.Framework: the asynchronous message service and its
// message ids, the unit conversion of InternationalPreference, and the client's configuration.
using System;
using System.IO;
using System.Windows.Threading;
using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.Framework.Controls;
using CALTAVIA.PPSP.InputOperationSetting;
using CALTAVIA.PPSP.PrintService;
using CALTAVIA.PPSP.Services;

namespace CALTAVIA.PPSP.Framework
{
    public class AsyncMessageNotifyEventArgs : EventArgs
    {
        internal Action CloseWindow;

        public AsyncMessageNotifyEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public void Close()
        {
            if (CloseWindow != null)
            {
                CloseWindow();
            }
        }
    }

    /// <summary>
    /// Shows a message window with the text of a message id (Messages.txt). The call returns at
    /// once: the window opens on the dispatcher of the calling thread, and the handler runs when
    /// the user closes it. Each message is written to the platform log.
    /// </summary>
    public static class AsyncMessage
    {
        private static readonly PropDict s_texts = PropDict.Parse(new StreamReader(typeof(AsyncMessage).Assembly.GetManifestResourceStream("CALTAVIA.PPSP.Messages.txt")).ReadToEnd());

        public static void ShowErrorMessage(EventHandler<AsyncMessageNotifyEventArgs> handler, string messageId, params object[] args)
        {
            Show(handler, messageId, args, "Error", false);
        }

        public static void ShowErrorMessageTopMost(EventHandler<AsyncMessageNotifyEventArgs> handler, string messageId, params object[] args)
        {
            Show(handler, messageId, args, "Error", true);
        }

        public static void ShowInformationMessageTopMost(EventHandler<AsyncMessageNotifyEventArgs> handler, string messageId)
        {
            Show(handler, messageId, new object[0], "Information", true);
        }

        private static void Show(EventHandler<AsyncMessageNotifyEventArgs> handler, string messageId, object[] args, string kind, bool topMost)
        {
            string text = s_texts.Contains(messageId) ? string.Format(s_texts.Get<string>(messageId), args) : messageId;
            AsyncMessageNotifyEventArgs e = new AsyncMessageNotifyEventArgs(text);
            Logger.Info("AsyncMessage {0} {1}: {2}", kind, messageId, text);
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => MessageWindow.Open(e, handler, kind, topMost)));
        }
    }

    public static class MESSAGE_ID
    {
        public const string EXTERNAL_GET_OPTION_FAIL = "EXTERNAL_GET_OPTION_FAIL";
        public const string EXTERNAL_NO_EXISTENCE = "EXTERNAL_NO_EXISTENCE";
        public const string EXTERNAL_CLIENT_ID_IS_NOT_EXIST = "EXTERNAL_CLIENT_ID_IS_NOT_EXIST";
    }

    public class InternationalPreference
    {
        public static InternationalPreference Current { get; } = new InternationalPreference();

        /// <summary>
        /// Millimetres as thousandths of the device unit (1/14400 inch); the caller divides by
        /// 1000.
        /// </summary>
        public int ConvertMmToCep(string millimetres)
        {
            return (int)Math.Round(double.Parse(millimetres, System.Globalization.CultureInfo.InvariantCulture) * 14400000 / 25.4);
        }
    }
}

namespace CALTAVIA.PPSP.Framework.Models
{
    public class SystemConfiguration
    {
        public static SystemConfiguration Current { get; } = new SystemConfiguration();

        /// <summary>
        /// The server's /UI folder, which the in-process server stand-in keeps on this machine.
        /// </summary>
        public string UiTempDirOnServer
        {
            get { return ServiceLocator.LocalPath("/UI"); }
        }

        public int ClientUniqueID
        {
            get { return int.Parse(new SettingsDBCtrl().LoadClientID()); }
        }
    }

    public static class ClassName
    {
        public const string PS = "PS";
    }
}
