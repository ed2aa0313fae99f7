// Written: the constructors that the elements and descriptors of WcdmaServingCellScramblingCode_Code_DV2496.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingCellScramblingCode
    {
        public WcdmaServingCellScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ScramblingCode), WcdmaServingCellScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCellScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ScramblingCode value)
            : base(value, WcdmaServingCellScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCellScramblingCode(InformationElementContract<short?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ScramblingCode(contract.Value.Value) : ScramblingCode.InvalidValue) : default(ScramblingCode), WcdmaServingCellScramblingCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaServingCellScramblingCodeDescriptor
    {
        private WcdmaServingCellScramblingCodeDescriptor()
        {
            Initialize();
        }
    }
}
