// Written: the constructors that the elements and descriptors of UtranInterFrequencyHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class UtranInterFrequencyHandover
    {
        public UtranInterFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(UtranInterFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public UtranInterFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Uarfcn value)
            : base(value, UtranInterFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranInterFrequencyHandover(NORRIRA.Refinement.Contract.EventContract<int?> contract)
            : base(ContractValues.ToUarfcn(contract.Value), UtranInterFrequencyHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
