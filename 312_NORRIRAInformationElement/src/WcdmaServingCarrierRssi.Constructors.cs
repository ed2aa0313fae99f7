// Written: the constructors that the elements and descriptors of WcdmaServingCarrierRssi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingCarrierRssi
    {
        public WcdmaServingCarrierRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalStrength), WcdmaServingCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCarrierRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalStrength value)
            : base(value, WcdmaServingCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCarrierRssi(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalStrength(contract.Value.Value, NORRIRA.DataModel.Unit.dBm) : ReceivedSignalStrength.InvalidValue) : default(ReceivedSignalStrength), WcdmaServingCarrierRssiDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
