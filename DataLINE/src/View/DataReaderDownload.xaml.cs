/*
 * DataReader download window; its DataReaderDownloadViewModel, given this window, hooks its
 * Closing and ContentRendered events and closes it.
 */
using System.Windows;
using DataLINE.ViewModel;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for DataReaderDownload.xaml
    /// </summary>
    public partial class DataReaderDownload : Window
    {
        public DataReaderDownload()
        {
            InitializeComponent();
            DataContext = new DataReaderDownloadViewModel(this);
        }
    }
}
