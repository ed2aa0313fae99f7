/*
 * Builds WCF client proxies for a service contract, using the binding that ServiceEndpointHost
 * supplies.
 */
using System.ServiceModel;

using NORRIRA.Mediator.Common.Interprocess;

namespace NORRIRA.Mediator.Client.Interprocess
{
    internal sealed class ClientEndpointFactory : ServiceEndpointHost
    {
        internal static T CreateClientEndpoint<T>(EndpointAddress endpoint)
        {
            // T must be a service contract interface, or WCF throws when it creates the channel.
            return ChannelFactory<T>.CreateChannel(CreateDefaultBinding(), endpoint);
        }
    }
}
