// Written: the constructors that the elements and descriptors of _EpsDuplexMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;

    partial class EpsDuplexMode
    {
        public EpsDuplexMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.EpsDuplexMode), EpsDuplexModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDuplexMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.EpsDuplexMode value)
            : base(value, EpsDuplexModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsDuplexMode(InformationElementContract<byte> contract)
            : base(contract.InContext ? (NORRIRA.Business.EpsDuplexMode)contract.Value : default(NORRIRA.Business.EpsDuplexMode), EpsDuplexModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsDuplexModeDescriptor
    {
        private EpsDuplexModeDescriptor()
        {
            Initialize();
        }
    }
}
