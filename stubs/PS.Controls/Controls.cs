// Stand-in for the PS.Controls library: the four controls that the program's XAML names, as the
// WPF controls of the same names.
namespace CALTAVIA.PPSP.Controls
{
    public class CheckBox : System.Windows.Controls.CheckBox { }

    public class TextBox : System.Windows.Controls.TextBox { }

    public class Button : System.Windows.Controls.Button { }

    public class Label : System.Windows.Controls.Label { }
}
