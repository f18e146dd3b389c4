/*
 * Code-behind for a WPF window whose data context is a new view model built with the window
 * itself.
 */
using DataLINE.ViewModel;
using System.Windows;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for InterrogationResultSummary.xaml
    /// </summary>
    public partial class InterrogationResultSummary : Window
    {
        public InterrogationResultSummary()
        {
            InitializeComponent();
            // A new view model is created per window, so two open summaries never share one.
            this.DataContext = new InterrogationResultSummaryViewModel(this);
        }
    }
}
