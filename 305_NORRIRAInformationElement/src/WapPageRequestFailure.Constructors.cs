// Written: the constructors that the elements and descriptors of WapPageRequestFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
    using NORRIRA.Business;

    partial class WapPageRequestFailure
    {
        public WapPageRequestFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapPageRequestFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapPageRequestFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, WapPageRequestFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapPageRequestFailureDescriptor
    {
        private WapPageRequestFailureDescriptor()
        {
            Initialize();
        }
    }
}
