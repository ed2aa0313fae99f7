// Written: the constructors that the elements and descriptors of WapPageMeanDataRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;
    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    partial class WapPageMeanDataRate
    {
        public WapPageMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapPageMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapPageMeanDataRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WapPageMeanDataRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapPageMeanDataRateDescriptor
    {
        private WapPageMeanDataRateDescriptor()
        {
            Initialize();
        }
    }
}
