using System.Windows;

namespace DataLINE
{
    /// <summary>
    /// Interaction logic for App.xaml: starts the LaunchPad as the main window.
    /// </summary>
    public partial class App : Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            new LaunchPad().Show();
        }
    }
}
