/*
 * Code-behind for a WPF window that builds its XAML, then binds itself to a new view model given a
 * reference to this window.
 */
using DataLINE.ViewModel;
using System.Windows;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for DataReaderFileDownloadResultSummary.xaml
    /// </summary>
    public partial class DataReaderFileDownloadResultSummary : Window
    {
        public DataReaderFileDownloadResultSummary()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the XAML elements exist before bindings resolve
            // against this view model.
            this.DataContext = new DataReaderFileDownloadResultSummaryViewModel(this);
        }  
    }
}
