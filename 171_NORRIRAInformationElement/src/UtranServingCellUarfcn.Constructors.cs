// Written: the constructors that the elements and descriptors of UtranServingCellUarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UtranServingCellUarfcn
    {
        public UtranServingCellUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Uarfcn), UtranServingCellUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranServingCellUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Uarfcn value)
            : base(value, UtranServingCellUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranServingCellUarfcn(InformationElementContract<short?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Uarfcn(contract.Value.Value) : Uarfcn.InvalidValue) : default(Uarfcn), UtranServingCellUarfcnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
