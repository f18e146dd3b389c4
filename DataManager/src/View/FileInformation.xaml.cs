/*
 * Main window: the catalogue of imported .dcx files and its buttons. Their work lives in
 * FileInformationViewModel, which is set as data context.
 */
namespace DataManager.View
{
    using DataManager.ViewModel;
    using System.Windows;

    /// <summary>
    /// Interaction logic for FileInformation.xaml
    /// </summary>
    public partial class FileInformation : Window
    {
        public FileInformation()
        {
            InitializeComponent();
            Utilities.AppSettings.Read();
            this.DataContext = new FileInformationViewModel();
        }
    }
}
