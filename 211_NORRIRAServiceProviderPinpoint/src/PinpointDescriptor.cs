namespace NORRIRA.ServiceProvider.Pinpoint
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes the pinpoint service provider: its model identity and the channel its provider creates.
    /// </summary>
    [Serializable]
    public class PinpointDescriptor : ServiceProviderDescriptor
    {
        public PinpointDescriptor()
            : base(typeof(Pinpoint), default(Identity))
        {
            ModelIdentity = IdentityRepository.ServiceProvider.Pinpoint;
            AddChannelDescriptor(new ServiceProviderChannelDescriptor(ChannelCategory.Register, ProducerIdentity.Pinpoint));
        }
    }
}
