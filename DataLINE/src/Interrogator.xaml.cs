/*
 * Interrogation window whose DataContext is an InterrogatorViewModel given this window, so the
 * model can close it.
 */
using System.Windows;
using DataLINE.ViewModel;

namespace DataLINE
{
    /// <summary>
    /// Interaction logic for Interrogator.xaml
    /// </summary>
    public partial class Interrogator : Window
    {
        public Interrogator()
        {
            InitializeComponent();
            DataContext = new InterrogatorViewModel(this);
        }
    }
}
