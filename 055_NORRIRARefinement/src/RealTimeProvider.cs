/*
 * Receives live elements by attaching OnElement to every channel of a service provider, and takes
 * its identities from that provider's descriptor. Each attach handle is stored under its channel's
 * identity so that disposal can detach the same subscriptions.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement
{

    public class RealTimeProvider : Provider
    {
        IServiceProvider provider;
        readonly Dictionary<Identity, Identity> attachIdentities = new Dictionary<Identity, Identity>();

        /// <summary>
        /// The live provider of a service provider: its elements come from each of the provider's channels.
        /// </summary>
        public RealTimeProvider(IServiceProvider provider, IUnityContainer container)
            : base(provider.ProviderDescriptor.ServerInstanceIdentity,
                   new ProviderCompoundIdentity(provider.ProviderDescriptor.InstanceIdentity),
                   provider.ProviderDescriptor.ModelIdentity,
                   provider.ProviderDescriptor.ProducerIdentities,
                   container)
        {
            this.provider = provider;
            foreach (Channel channel in provider.Channels.Values)
            {
                // Dictionary.Add throws if two channels share an identity.
                attachIdentities.Add(channel.Identity, channel.Attach(OnElement));
            }
        }

        protected override IDataReductionIterator<IIdentifiable> OnCreateTransformationIterator()
        {
            return new ReactiveDataReductionIterator<IIdentifiable>(true);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Nulling the provider makes a repeated dispose skip the detach loop.
                if (provider != null)
                {
                    foreach (Channel channel in provider.Channels.Values)
                    {
                        channel.Detach(attachIdentities[channel.Identity]);
                    }
                    attachIdentities.Clear();
                    provider = null;
                }
            }
            base.OnDispose(disposing);
        }
    }
}
