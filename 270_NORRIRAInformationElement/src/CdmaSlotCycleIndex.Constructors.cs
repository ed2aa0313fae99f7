// Written: the constructors that the elements and descriptors of CdmaSlotCycleIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaSlotCycleIndex
    {
        public CdmaSlotCycleIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaSlotCycleIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSlotCycleIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaSlotCycleIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
