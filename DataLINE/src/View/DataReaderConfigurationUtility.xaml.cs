/*
 * DataReader configuration utility window, bound to a DataReaderConfigurationUtilityViewModel that
 * is constructed with this window.
 */
using System.Windows;
using DataLINE.ViewModel;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for DataReaderConfigurationUtility.xaml
    /// </summary>
    public partial class DataReaderConfigurationUtility : Window
    {
        public DataReaderConfigurationUtility()
        {
            InitializeComponent();
            DataContext = new DataReaderConfigurationUtilityViewModel(this);
        }
    }
}
