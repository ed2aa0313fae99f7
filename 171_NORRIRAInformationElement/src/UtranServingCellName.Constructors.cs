// Written: the constructors that the elements and descriptors of UtranServingCellName.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UtranServingCellName
    {
        public UtranServingCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), UtranServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranServingCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, UtranServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranServingCellName(InformationElementContract<string> contract)
            : base(contract.InContext ? contract.Value : default(string), UtranServingCellNameDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
