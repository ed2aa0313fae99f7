// Written: the constructors that the elements and descriptors of WapPortalNotAccessible.cs are made with, which stood nowhere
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

    partial class WapPortalNotAccessible
    {
        public WapPortalNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapPortalNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapPortalNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, WapPortalNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapPortalNotAccessibleDescriptor
    {
        private WapPortalNotAccessibleDescriptor()
        {
            Initialize();
        }
    }
}
