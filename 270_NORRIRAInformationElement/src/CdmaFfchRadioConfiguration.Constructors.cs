// Written: the constructors that the elements and descriptors of CdmaFfchRadioConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class CdmaFfchRadioConfiguration
    {
        public CdmaFfchRadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaFfchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchRadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaFfchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
