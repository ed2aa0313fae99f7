// Written: the constructors that the elements and descriptors of EvdoAccessMaximumResponseSequence.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoAccessMaximumResponseSequence
    {
        public EvdoAccessMaximumResponseSequence(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EvdoAccessMaximumResponseSequenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessMaximumResponseSequence(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EvdoAccessMaximumResponseSequenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
