// Written: the constructors that the elements and descriptors of EvdoConnectedState.cs are made with, which stood nowhere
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
    partial class EvdoConnectedState
    {
        public EvdoConnectedState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoConnectedStateValue), EvdoConnectedStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoConnectedState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoConnectedStateValue value)
            : base(value, EvdoConnectedStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoConnectedStateDescriptor
    {
        private EvdoConnectedStateDescriptor()
        {
            Initialize();
        }
    }
}
