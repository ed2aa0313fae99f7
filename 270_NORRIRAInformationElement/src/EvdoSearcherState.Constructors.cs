// Written: the constructors that the elements and descriptors of EvdoSearcherState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoSearcherState
    {
        public EvdoSearcherState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoSearcherStateValue), EvdoSearcherStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoSearcherState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoSearcherStateValue value)
            : base(value, EvdoSearcherStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
