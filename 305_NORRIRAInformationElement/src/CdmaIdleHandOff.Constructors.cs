// Written: the constructors that the elements and descriptors of CdmaIdleHandOff.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    partial class CdmaIdleHandOff
    {
        public CdmaIdleHandOff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CdmaIdleHandOffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CdmaIdleHandOff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IdleHandoffInformation value)
            : base(value, CdmaIdleHandOffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
