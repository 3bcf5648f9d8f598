using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // Values 0 to 9 make ten tiles, each given a MyUserControl by ContentTemplate.
            this.tileView1.ItemsSource = Enumerable.Range(0, 10);
        }

        private void RadTileView_TileStateChanged(object sender, RadRoutedEventArgs e)
        {
            var item = e.OriginalSource as RadTileViewItem;
            // Null when the tile holds no MyUserControl, so no message shows.
            var userControl = item.ChildrenOfType<MyUserControl>().FirstOrDefault();

            if (userControl != null)
                MessageBox.Show("Found!");
        }
    }
}
