// Written: the constructors that the elements and descriptors of EnterGsmCellWhiteList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EnterGsmCellWhiteList
    {
        public EnterGsmCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EnterGsmCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EnterGsmCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EnterGsmCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EnterGsmCellWhiteList(NORRIRA.Refinement.Contract.EventContract<string> contract)
            : base(contract.Value, EnterGsmCellWhiteListDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EnterGsmCellWhiteListDescriptor
    {
        private EnterGsmCellWhiteListDescriptor()
        {
            Initialize();
        }
    }
}
