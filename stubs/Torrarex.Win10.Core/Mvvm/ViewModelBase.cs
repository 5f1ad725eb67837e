// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): the base of the app's view models.
namespace Torrarex.Win10.Core.Mvvm
{
    public class ViewModelBase : ObservableObject
    {
        /// <summary>
        /// Releases what the view model holds; derived view models add their own clean-up.
        /// </summary>
        public virtual void Cleanup()
        {
        }
    }
}
