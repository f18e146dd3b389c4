using System.Windows;
using DataLINE.ViewModel;
using DataProcessor;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for DataReaderConfiguration.xaml: edits one DataReader configuration.
    /// </summary>
    public partial class DataReaderConfiguration : Window
    {
        public DataReaderConfiguration(DataReaderConfig drConfig)
        {
            InitializeComponent();
            DataContext = new DataReaderConfigurationViewModel(drConfig, this);
        }
    }
}
