// Written: the constructors that the elements and descriptors of EvdoAlmpState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoAlmpState
    {
        public EvdoAlmpState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EvdoAlmpStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAlmpState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EvdoAlmpStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
