// Stand-in for the platform's windows: the message window of AsyncMessage and the job-property
// view, which lists a model's properties for editing and applies them.
using System;
using System.Windows;
using System.Windows.Controls;
using CALTAVIA.PPSP.Framework;
using CALTAVIA.PPSP.JobProperty.ViewModels;

namespace CALTAVIA.PPSP.Framework.Controls
{
    public class MessageWindow : Window
    {
        internal static void Open(AsyncMessageNotifyEventArgs e, EventHandler<AsyncMessageNotifyEventArgs> handler, string kind, bool topMost)
        {
            MessageWindow window = new MessageWindow { Title = kind, Topmost = topMost, SizeToContent = SizeToContent.WidthAndHeight };
            Button ok = new Button { Content = "OK", HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(10) };
            ok.Click += (s, a) => window.Close();
            StackPanel panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = e.Text, Margin = new Thickness(10) });
            panel.Children.Add(ok);
            window.Content = panel;
            bool closed = false;
            e.CloseWindow = () => { if (!closed) window.Close(); };
            window.Closed += (s, a) => { closed = true; if (handler != null) handler(window, e); };
            window.Show();
        }
    }
}

namespace CALTAVIA.PPSP.Framework.Views
{
    public class JobPropsView : Window
    {
        public JobPropsView(JobPropsViewModel viewModel)
        {
            Title = "Job Properties";
            Width = 500;
            Height = 600;
            DataGrid grid = new DataGrid { ItemsSource = viewModel.Items, AutoGenerateColumns = true };
            Button apply = new Button { Content = "Apply", Margin = new Thickness(10) };
            apply.Click += (s, e) => viewModel.Apply(res => Title = res ? "Job Properties - applied" : "Job Properties - apply failed");
            DockPanel.SetDock(apply, Dock.Bottom);
            DockPanel panel = new DockPanel();
            panel.Children.Add(apply);
            panel.Children.Add(grid);
            Content = panel;
        }
    }
}
