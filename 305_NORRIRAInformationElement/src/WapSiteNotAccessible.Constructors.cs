// Written: the constructors that the elements and descriptors of WapSiteNotAccessible.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    partial class WapSiteNotAccessible
    {
        public WapSiteNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapSiteNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapSiteNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, WapSiteNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapSiteNotAccessibleDescriptor
    {
        private WapSiteNotAccessibleDescriptor()
        {
            Initialize();
        }
    }
}
