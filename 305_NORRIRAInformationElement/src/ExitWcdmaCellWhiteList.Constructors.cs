// Written: the constructors that the elements and descriptors of ExitWcdmaCellWhiteList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class ExitWcdmaCellWhiteList
    {
        public ExitWcdmaCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ExitWcdmaCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ExitWcdmaCellWhiteList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, ExitWcdmaCellWhiteListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ExitWcdmaCellWhiteList(NORRIRA.Refinement.Contract.EventContract<string> contract)
            : base(contract.Value, ExitWcdmaCellWhiteListDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class ExitWcdmaCellWhiteListDescriptor
    {
        private ExitWcdmaCellWhiteListDescriptor()
        {
            Initialize();
        }
    }
}
