// Written: the constructors that the elements and descriptors of CdmaTxPilotPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaTxPilotPower
    {
        public CdmaTxPilotPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), CdmaTxPilotPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaTxPilotPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, CdmaTxPilotPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
