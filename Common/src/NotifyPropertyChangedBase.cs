/*
 * Base for bindable objects: a subclass calls OnPropertyChanged with a property name after
 * changing it, and the name is passed on unchecked.
 */
using System.ComponentModel;

namespace Common
{
    public class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
