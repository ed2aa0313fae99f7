// Written: the constructors that the elements and descriptors of WapPageRequestTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;
    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    partial class WapPageRequestTime
    {
        public WapPageRequestTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapPageRequestTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapPageRequestTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, WapPageRequestTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapPageRequestTimeDescriptor
    {
        private WapPageRequestTimeDescriptor()
        {
            Initialize();
        }
    }
}
