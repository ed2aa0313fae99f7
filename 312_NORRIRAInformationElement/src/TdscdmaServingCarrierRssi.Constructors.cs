// Written: the constructors that the elements and descriptors of TdscdmaServingCarrierRssi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaServingCarrierRssi
    {
        public TdscdmaServingCarrierRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalStrength), TdscdmaServingCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingCarrierRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalStrength value)
            : base(value, TdscdmaServingCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
