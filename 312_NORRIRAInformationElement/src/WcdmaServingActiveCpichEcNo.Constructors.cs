// Written: the constructors that the elements and descriptors of WcdmaServingActiveCpichEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingActiveCpichEcNo
    {
        public WcdmaServingActiveCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EcNo), WcdmaServingActiveCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingActiveCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EcNo value)
            : base(value, WcdmaServingActiveCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract (its descriptor names the element through the namespace).
        internal WcdmaServingActiveCpichEcNo(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new EcNo(contract.Value.Value, Unit.dB) : EcNo.InvalidValue) : default(EcNo), WcdmaServingActiveCpichEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaServingActiveCpichEcNoDescriptor
    {
        private WcdmaServingActiveCpichEcNoDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
