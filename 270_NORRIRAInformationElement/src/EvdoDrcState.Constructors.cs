// Written: the constructors that the elements and descriptors of EvdoDrcState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EvdoDrcState
    {
        public EvdoDrcState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoDrcStateValue), EvdoDrcStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoDrcState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoDrcStateValue value)
            : base(value, EvdoDrcStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
