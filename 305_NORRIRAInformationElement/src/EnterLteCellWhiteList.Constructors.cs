// Written: the constructors that the elements and descriptors of EnterLteCellWhiteList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EnterLteCellWhiteList
    {
        public EnterLteCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EnterLteCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EnterLteCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EnterLteCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EnterLteCellWhiteList(NORRIRA.Refinement.Contract.EventContract<string> contract)
            : base(contract.Value, EnterLteCellWhiteListDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EnterLteCellWhiteListDescriptor
    {
        private EnterLteCellWhiteListDescriptor()
        {
            Initialize();
        }
    }
}
