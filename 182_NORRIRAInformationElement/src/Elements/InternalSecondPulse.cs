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
    public sealed partial class InternalSecondPulse : InternalInformationElement<InternalSecondPulse, int>
    {
        public InternalSecondPulse(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), InternalSecondPulseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalSecondPulse(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, InternalSecondPulseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
