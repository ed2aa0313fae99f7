// Written: the constructors that the elements and descriptors of TdscdmaServingCellBarred.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaServingCellBarred
    {
        public TdscdmaServingCellBarred(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CellBarredBehavior), TdscdmaServingCellBarredDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingCellBarred(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellBarredBehavior value)
            : base(value, TdscdmaServingCellBarredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaServingCellBarred(InformationElementContract<int> contract)
            : base(contract.InContext ? (CellBarredBehavior)contract.Value : default(CellBarredBehavior), TdscdmaServingCellBarredDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
