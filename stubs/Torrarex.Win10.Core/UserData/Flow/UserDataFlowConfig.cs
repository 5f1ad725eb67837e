// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.Flow): where the user-data flow starts.
using System;
using System.Threading.Tasks;
using Torrarex.Win10.Core.UserData.Flow.FlowPoints;

namespace Torrarex.Win10.Core.UserData.Flow
{
    public class UserDataFlowConfig
    {
        private readonly IUserIdentityProvider _identityProvider;

        public UserDataFlowConfig(IUserIdentityProvider identityProvider)
        {
            _identityProvider = identityProvider;
        }

        /// <summary>The point for the user: this device's data when nobody is signed in (the only case here).</summary>
        public Task<FlowPoint> GetStartPoint(UserDataFlow flow)
        {
            if (_identityProvider.UserId != null)
                throw new NotSupportedException("Signed-in users' cloud data is not part of this stand-in.");
            return Task.FromResult<FlowPoint>(new LocalUserFlowPoint(flow));
        }
    }
}
