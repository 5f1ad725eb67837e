// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.Flow.FlowPoints): the steps of the user-data flow.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.UserData.Flow.FlowPoints
{
    public abstract class FlowPoint
    {
        protected FlowPoint(UserDataFlow flow)
        {
            Flow = flow;
        }

        public UserDataFlow Flow { get; }

        public abstract Task Run();
    }

    /// <summary>Nobody is signed in: the user's data is this device's, and the join points are told so.</summary>
    public class LocalUserFlowPoint : FlowPoint
    {
        public LocalUserFlowPoint(UserDataFlow flow) : base(flow)
        {
        }

        public override async Task Run()
        {
            foreach (var joinPoint in Flow.FlowJoinPoints)
                await joinPoint.OnUserDataLoaded();
        }
    }
}
