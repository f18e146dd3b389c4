/*
 * Sort dialog whose behaviour lives entirely in CustomSortViewModel; the window only loads its
 * XAML and hands itself to that view model as data context.
 */
namespace DataManager.View
{
    using DataManager.ViewModel;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CustomSortView.xaml
    /// </summary>
    public partial class CustomSortView : Window
    {
        public CustomSortView()
        {
            InitializeComponent();
            this.DataContext = new CustomSortViewModel(this);
        }
    }
}
