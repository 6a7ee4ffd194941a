// Stand-in for PELVOVANCareToolkit's BaseViewModel, which can't be had here.
using System.ComponentModel;

namespace PELVOVANCareToolkit.BaseClasses
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
