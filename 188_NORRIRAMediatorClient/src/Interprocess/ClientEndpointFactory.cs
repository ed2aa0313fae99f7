/*
 * Creates typed interprocess client channels for a given endpoint address, using the default
 * binding from the ServiceEndpoints base class.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using NORRIRA.Mediator.Common.Interprocess;
using NORRIRA.Protection.Mixed;
using Microsoft.Win32;
using NORRIRA.Core.Extensions;

namespace NORRIRA.Mediator.Client.Interprocess
{
    sealed class ClientEndpointFactory : ServiceEndpoints
    {
        internal static T CreateClientEndpoint<T>(EndpointAddress endpoint) 
        {
            // A new binding is built on each call, and T must be a WCF service contract interface.
            return ChannelFactory<T>.CreateChannel
                (
                CreateDefaultBinding(),
                endpoint
                );
        }
    }
}
