/*
 * Window showing import results. It is driven by FileImportResultViewModel, which receives the
 * window itself and is set as its data context.
 */
namespace DataManager.View
{
    using DataManager.ViewModel;
    using System.Windows;
    using System.Windows.Controls;

    public partial class FileImportResult : Window
    {
        public FileImportResult()
        { 
            InitializeComponent();
            this.DataContext = new FileImportResultViewModel(this);
        }
    }

}
