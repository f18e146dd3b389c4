using System.Reflection;
using System.Windows;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for AboutDataLINE.xaml: shows the program name and version.
    /// </summary>
    public partial class AboutDataLINE : Window
    {
        public AboutDataLINE()
        {
            InitializeComponent();
            txtVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
