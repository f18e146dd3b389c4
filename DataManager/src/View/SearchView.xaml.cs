/*
 * Search dialog whose behaviour lives in SearchViewModel. The view model receives the window
 * itself and becomes its data context. The code-behind only closes the dialog when Enter or Escape
 * reaches the window.
 */
namespace DataManager.View
{
    using DataManager.ViewModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;    

    public partial class SearchView : Window
    {
        public SearchView()
        {
            InitializeComponent();
            // The window passes itself to the view model, so the view model holds a reference to
            // this window.
            this.DataContext = new SearchViewModel(this);
        }

        /// <summary>
        /// Occurs before any key-based events are raised (like KeyUp, KeyDown, PreviewKeyUp, and PreviewKeyDown).
        /// Occurs before these events are either sent to the element's accessibility peer  or marked as handled by an App.
        /// Primarily used for navigation-related tasks.
        /// Close window if Enter or Escape is hit.
        /// </summary>
        /// <param name="sender">instance from where event originate</param>
        /// <param name="e">contains the key</param>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handling the preview event on the window sees the key before any child control, so
            // Enter closes the dialog even while a text box has focus. Marking the key handled
            // stops it from reaching that control.
            if (e.Key == Key.Return || e.Key == Key.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
    }
}
