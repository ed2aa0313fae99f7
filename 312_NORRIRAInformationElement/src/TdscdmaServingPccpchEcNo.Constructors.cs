// Written: the constructors that the elements and descriptors of TdscdmaServingPccpchEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaServingPccpchEcNo
    {
        public TdscdmaServingPccpchEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EcNo), TdscdmaServingPccpchEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingPccpchEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EcNo value)
            : base(value, TdscdmaServingPccpchEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaServingPccpchEcNo(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new EcNo(contract.Value.Value, NORRIRA.DataModel.Unit.dB) : EcNo.InvalidValue) : default(EcNo), TdscdmaServingPccpchEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
