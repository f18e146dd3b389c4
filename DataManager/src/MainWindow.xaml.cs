/*
 * A plain window with an empty grid; its constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
