// Written: the constructors that the elements and descriptors of ExitGsmCellWhiteList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class ExitGsmCellWhiteList
    {
        public ExitGsmCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ExitGsmCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ExitGsmCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, ExitGsmCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ExitGsmCellWhiteList(NORRIRA.Refinement.Contract.EventContract<string> contract)
            : base(contract.Value, ExitGsmCellWhiteListDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class ExitGsmCellWhiteListDescriptor
    {
        private ExitGsmCellWhiteListDescriptor()
        {
            Initialize();
        }
    }
}
