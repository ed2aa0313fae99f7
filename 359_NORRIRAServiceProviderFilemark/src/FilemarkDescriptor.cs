namespace NORRIRA.ServiceProvider.Filemark
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes the filemark service provider: its model identity and the channel its provider creates.
    /// </summary>
    [Serializable]
    public class FilemarkDescriptor : ServiceProviderDescriptor
    {
        public FilemarkDescriptor()
            : base(typeof(Filemark), default(Identity))
        {
            ModelIdentity = IdentityRepository.ServiceProvider.Filemark;
            AddChannelDescriptor(new ServiceProviderChannelDescriptor(ChannelCategory.Filemark, ProducerIdentity.Filemark));
        }
    }
}
