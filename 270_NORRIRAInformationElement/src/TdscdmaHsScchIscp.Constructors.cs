// Written: the constructors that the elements and descriptors of TdscdmaHsScchIscp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsScchIscp
    {
        public TdscdmaHsScchIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaHsScchIscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsScchIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaHsScchIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
