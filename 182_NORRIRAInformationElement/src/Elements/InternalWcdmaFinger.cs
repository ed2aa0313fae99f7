// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.Refinement.Utility.Tdscdma;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    // Its value is the dictionary of fingers by their chip position key that the composer makes (guess: kept as made).
    public sealed partial class InternalWcdmaFinger : InternalInformationElement<InternalWcdmaFinger, IDictionary<int, WcdmaFinger>>
    {
        public InternalWcdmaFinger(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, WcdmaFinger>), InternalWcdmaFingerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalWcdmaFinger(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, WcdmaFinger> value)
            : base(value, InternalWcdmaFingerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
