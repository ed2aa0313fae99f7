// Written: the constructors that the elements and descriptors of TdscdmaTxPowerControlUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTxPowerControlUplink
    {
        public TdscdmaTxPowerControlUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaTxPowerControlUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTxPowerControlUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaTxPowerControlUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
