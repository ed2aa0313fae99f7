// Written: the constructors that the elements and descriptors of GsmScannedLocationAreaCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmScannedLocationAreaCode
    {
        public GsmScannedLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<LocationAreaCode>), GsmScannedLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<LocationAreaCode> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<LocationAreaCode>(new System.Collections.Generic.List<LocationAreaCode>(value)), GsmScannedLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedLocationAreaCode(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<LocationAreaCode>), GsmScannedLocationAreaCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
