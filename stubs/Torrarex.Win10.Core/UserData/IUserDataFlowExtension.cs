// Replacement of the maker's core library (Torrarex.Win10.Core.UserData): a service that keeps part of the user's data.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.UserData
{
    public interface IUserDataFlowExtension
    {
        /// <summary>
        /// Called when the user's data has been made available (extensions loaded, or the user-data flow reached its
        /// point): the extension drops what it read before and reads again when next asked.
        /// </summary>
        Task OnUserDataLoaded();
    }
}
