// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): an object that tells bindings about property changes.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Torrarex.Win10.Core.Mvvm
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property, by default the calling property.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
