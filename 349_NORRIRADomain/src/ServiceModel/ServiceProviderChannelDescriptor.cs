/*
 * Describes a service provider's channel: beyond the base channel descriptor, it keeps the
 * provider instance identity as a named property, which is added at construction and read or
 * written through the base indexer.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    [Serializable]
    public class ServiceProviderChannelDescriptor : ChannelDescriptor
    {
        // The name under which the provider instance identity is kept among the descriptor's properties.
        private const string ProviderIdentity = "ProviderIdentity";

        public ServiceProviderChannelDescriptor(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
                                            : base(channelCategory, producerIdentity)
        {
            // Added here so the entry exists before any read; it holds Identity.Empty until set
            // internally.
            AddProperty(ProviderIdentity, Identity.Empty);
        }

        public Identity ProviderInstanceIdentity
        {
            get { return (Identity)this[ProviderIdentity]; }
            internal set { this[ProviderIdentity] = value; }
        }
    }
}
