/*
 * File details dialog backed by FileDetailsViewModel, which receives the window itself. Once the
 * window has loaded, keyboard focus moves to the Close button.
 */
namespace DataManager.View
{
    using DataManager.ViewModel;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for FileDetailsView.xaml
    /// </summary>
    public partial class FileDetailsView : Window
    {
        public FileDetailsView()
        {
            InitializeComponent();
            this.DataContext = new FileDetailsViewModel(this);            
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is set in Loaded rather than in the constructor because the button cannot take
            // keyboard focus before the window is shown.
            Keyboard.Focus(this.btnClose);
        }
    }
}
