// Written: the constructors that the elements and descriptors of EvdoIdleState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EvdoIdleState
    {
        public EvdoIdleState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoIdleStateValue), EvdoIdleStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoIdleState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoIdleStateValue value)
            : base(value, EvdoIdleStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoIdleStateDescriptor
    {
        private EvdoIdleStateDescriptor()
        {
            Initialize();
        }
    }
}
