// Written: the constructors that the elements and descriptors of TdscdmaHsAssociatedDpchRscp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsAssociatedDpchRscp
    {
        public TdscdmaHsAssociatedDpchRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.ReceivedSignalCodePower), TdscdmaHsAssociatedDpchRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsAssociatedDpchRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.ReceivedSignalCodePower value)
            : base(value, TdscdmaHsAssociatedDpchRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
