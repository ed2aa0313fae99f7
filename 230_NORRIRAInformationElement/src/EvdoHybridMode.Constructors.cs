// Written: the constructors that the elements and descriptors of EvdoHybridMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoHybridMode
    {
        public EvdoHybridMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), EvdoHybridModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoHybridMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EvdoHybridModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoHybridModeDescriptor
    {
        private EvdoHybridModeDescriptor()
        {
            Initialize();
        }
    }
}
