// Written: the constructors that the elements and descriptors of ShoProcedureComplete.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class ShoProcedureComplete
    {
        public ShoProcedureComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ShoProcedureCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ShoProcedureComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, WcdmaRadioLinkType value)
            : base(value, ShoProcedureCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ShoProcedureComplete(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((WcdmaRadioLinkType)contract.Value, ShoProcedureCompleteDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class ShoProcedureCompleteDescriptor
    {
        private ShoProcedureCompleteDescriptor()
        {
            Initialize();
        }
    }
}
