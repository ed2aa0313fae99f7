namespace NORRIRA.ServiceProvider.Filemark
{
    using System;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes the filemark service provider: its model identity.
    /// </summary>
    [Serializable]
    public class FilemarkDescriptor : ServiceProviderDescriptor
    {
        public FilemarkDescriptor()
            : base(typeof(Filemark), default(Identity))
        {
            ModelIdentity = IdentityRepository.ServiceProvider.Filemark;
        }
    }
}
