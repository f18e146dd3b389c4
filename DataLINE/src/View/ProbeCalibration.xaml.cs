/*
 * Probe calibration window, bound to a ProbeCalibrationViewModel that is constructed with this
 * window as its argument.
 */
using System.Windows;
using DataLINE.ViewModel;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for ProbeCalibration.xaml
    /// </summary>
    public partial class ProbeCalibration : Window
    {
        public ProbeCalibration()
        {
            InitializeComponent();
            DataContext = new ProbeCalibrationViewModel(this);
        }
    }
}
