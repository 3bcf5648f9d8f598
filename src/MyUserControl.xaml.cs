using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MyUserControl.xaml
    /// </summary>
    public partial class MyUserControl : UserControl
    {
        public MyUserControl()
        {
            // Loads MyUserControl.xaml; the window's ContentTemplate builds one per tile.
            InitializeComponent();
        }
    }
}
