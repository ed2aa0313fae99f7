// Written: the constructors that the elements and descriptors of TdscdmaHsAssociatedDpchIscp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsAssociatedDpchIscp
    {
        public TdscdmaHsAssociatedDpchIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.ReceivedSignalCodePower), TdscdmaHsAssociatedDpchIscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsAssociatedDpchIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.ReceivedSignalCodePower value)
            : base(value, TdscdmaHsAssociatedDpchIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
