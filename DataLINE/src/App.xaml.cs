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
            // Boxes bound with UpdateSourceTrigger=PropertyChanged (the DataReader setpoints) keep the text typed, so "2." can go on to 2.5
            FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;
            new LaunchPad().Show();
        }
    }
}
