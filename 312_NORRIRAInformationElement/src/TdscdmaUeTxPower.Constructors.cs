// Written: the constructors that the elements and descriptors of TdscdmaUeTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaUeTxPower
    {
        public TdscdmaUeTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.TdscdmaUeTxPower), TdscdmaUeTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaUeTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.TdscdmaUeTxPower value)
            : base(value, TdscdmaUeTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
