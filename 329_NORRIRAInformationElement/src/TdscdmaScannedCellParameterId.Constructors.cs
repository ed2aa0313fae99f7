// Written: the constructors that the elements and descriptors of TdscdmaScannedCellParameterId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaScannedCellParameterId
    {
        public TdscdmaScannedCellParameterId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Dictionary<int, int>), TdscdmaScannedCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedCellParameterId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IDictionary<int, int> value)
            : base(new System.Collections.Generic.Dictionary<int, int>(value), TdscdmaScannedCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedCellParameterId(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? (Dictionary<int, int>)contract.Value : default(Dictionary<int, int>), TdscdmaScannedCellParameterIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
