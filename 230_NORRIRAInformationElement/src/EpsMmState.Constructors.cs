// Written: the constructors that the elements and descriptors of EpsMmState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    partial class EpsMmState
    {
        public EpsMmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsMmStateValue), EpsMmStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsMmStateValue value)
            : base(value, EpsMmStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
