using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NORRIRA.Mediator.Common.Interprocess
{
    /// <summary>
    /// Makes the binding over which the mediator's processes talk on this machine.
    /// </summary>
    internal abstract class EndpointFactory
    {
        /// <summary>
        /// A named-pipe binding: the mediator service and its clients run on the same machine.
        /// </summary>
        internal static Binding CreateDefaultBinding()
        {
            return new NetNamedPipeBinding();
        }
    }
}
