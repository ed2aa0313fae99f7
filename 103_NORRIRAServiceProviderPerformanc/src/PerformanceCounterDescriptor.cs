namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes the performance counter service provider: its model identity, which the activator waits for, and the
    /// channel its provider creates.
    /// </summary>
    [Serializable]
    public class PerformanceCounterDescriptor : ServiceProviderDescriptor
    {
        public PerformanceCounterDescriptor()
            : base(typeof(PerformanceCounter), default(Identity))
        {
            ModelIdentity = IdentityRepository.ServiceProvider.PerformanceCounter;
            AddChannelDescriptor(new ServiceProviderChannelDescriptor(ChannelCategory.PerformanceCounter, ProducerIdentity.PerformanceCounter));
        }
    }
}
