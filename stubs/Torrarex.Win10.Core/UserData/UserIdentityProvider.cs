// Replacement of the maker's core library (Torrarex.Win10.Core.UserData): who is signed in; nobody signs in here.
namespace Torrarex.Win10.Core.UserData
{
    public interface IUserIdentityProvider
    {
        /// <summary>The signed-in user's id, or null when nobody is signed in.</summary>
        string UserId { get; }
    }

    /// <summary>Sign-in stand-in: nobody is signed in.</summary>
    public class UserIdentityProvider : IUserIdentityProvider
    {
        public string UserId => null;
    }
}
