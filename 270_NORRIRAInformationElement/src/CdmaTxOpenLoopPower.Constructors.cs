// Written: the constructors that the elements and descriptors of CdmaTxOpenLoopPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaTxOpenLoopPower
    {
        public CdmaTxOpenLoopPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), CdmaTxOpenLoopPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaTxOpenLoopPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, CdmaTxOpenLoopPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
