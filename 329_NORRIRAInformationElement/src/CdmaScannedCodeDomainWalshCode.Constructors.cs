// Written: the constructors that the elements and descriptors of CdmaScannedCodeDomainWalshCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaScannedCodeDomainWalshCode
    {
        public CdmaScannedCodeDomainWalshCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, byte>), CdmaScannedCodeDomainWalshCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainWalshCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(value, CdmaScannedCodeDomainWalshCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
