// Written: the constructors that the elements and descriptors of WapPageLastData.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    partial class WapPageLastData
    {
        public WapPageLastData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapPageLastDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapPageLastData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, WapPageLastDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapPageLastDataDescriptor
    {
        private WapPageLastDataDescriptor()
        {
            Initialize();
        }
    }
}
