// Written: the constructors that the elements and descriptors of TdscdmaScannedEc.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaScannedEc
    {
        public TdscdmaScannedEc(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ReceivedSignalCodePower>), TdscdmaScannedEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedEc(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, ReceivedSignalCodePower> value)
            : base(value, TdscdmaScannedEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
