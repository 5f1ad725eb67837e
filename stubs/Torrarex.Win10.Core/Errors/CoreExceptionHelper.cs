// Replacement of the maker's core library (Torrarex.Win10.Core.Errors): the exception helper the services are given.
using Torrarex.Win10.Core.Popup;

namespace Torrarex.Win10.Core.Errors
{
    public interface ICoreExceptionHelper
    {
    }

    public class CoreExceptionHelper : ICoreExceptionHelper
    {
        public CoreExceptionHelper(PopupFactory popupFactory, string title)
        {
        }
    }

    public class PopupFactory
    {
        public PopupFactory(IPopupService popupService)
        {
        }
    }
}
