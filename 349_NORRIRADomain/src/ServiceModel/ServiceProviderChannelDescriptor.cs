using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    [Serializable]
    public class ServiceProviderChannelDescriptor : ChannelDescriptor
    {
        public ServiceProviderChannelDescriptor(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
                                            : base(channelCategory, producerIdentity)
        {
            AddProperty(ProviderIdentity, Identity.Empty);
        }

        public Identity ProviderInstanceIdentity
        {
            get { return (Identity)this[ProviderIdentity]; }
            internal set { this[ProviderIdentity] = value; }
        }
    }
}
