// Written: the constructors that the elements and descriptors of UtranServingCellRrcCellIdentity.cs are made with, which stood nowhere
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
    partial class UtranServingCellRrcCellIdentity
    {
        public UtranServingCellRrcCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RrcCellIdentity), UtranServingCellRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranServingCellRrcCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RrcCellIdentity value)
            : base(value, UtranServingCellRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranServingCellRrcCellIdentity(InformationElementContract<int?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new RrcCellIdentity(contract.Value.Value) : RrcCellIdentity.InvalidValue) : default(RrcCellIdentity), UtranServingCellRrcCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
