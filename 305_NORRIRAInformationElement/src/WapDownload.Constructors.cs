// Written: the constructors that the elements and descriptors of WapDownload.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    partial class WapEnd
    {
        public WapEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.ServiceEndItem<FileSize> value)
            : base(value, WapEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Domain.ServiceModel.ServiceStatus status, FileSize value)
            : base(new NORRIRA.Refinement.Utility.ServiceEndItem<FileSize>(status, value), WapEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapEndDescriptor
    {
        private WapEndDescriptor()
            : base(string.Empty)
        {
        }
    }
}
