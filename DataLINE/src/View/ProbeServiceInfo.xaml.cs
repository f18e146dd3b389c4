/*
 * Dialog window that passes itself to its view model, binds to that model, and enables the send
 * button only while both text boxes hold text.
 */
using System.Windows;
using System.Windows.Controls;
using DataLINE.ViewModel;



namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for ProbeServiceInfo.xaml
    /// </summary>
    public partial class ProbeServiceInfo : Window
    {
        ProbeServiceInfoViewModel serviceviewmodel;

        public ProbeServiceInfo()
        {
            this.InitializeComponent();
            serviceviewmodel = new ProbeServiceInfoViewModel(this);
            this.DataContext = serviceviewmodel;
        }

        private void TxtServiceName_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            BtnSend.IsEnabled = TxtServiceName.Text.Length>0 && TxtServiceLocation.Text.Length >0;
        }

        private void TxtServiceLocation_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Same check as the name handler, so editing either box re-evaluates both; clearing
            // the location disables the button even while a name is present.
            BtnSend.IsEnabled = TxtServiceName.Text.Length > 0 && TxtServiceLocation.Text.Length > 0;
        }
    }
}
