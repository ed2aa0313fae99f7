// Written: the constructors that the elements and descriptors of GsmCarrierToInterferenceOnBcchCarrier.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmCarrierToInterferenceOnBcchCarrier
    {
        public GsmCarrierToInterferenceOnBcchCarrier(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmCarrierToInterference), GsmCarrierToInterferenceOnBcchCarrierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceOnBcchCarrier(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmCarrierToInterference value)
            : base(value, GsmCarrierToInterferenceOnBcchCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmCarrierToInterferenceOnBcchCarrier(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmCarrierToInterference(contract.Value.Value, Unit.Ratio) : GsmCarrierToInterference.InvalidValue) : default(GsmCarrierToInterference), GsmCarrierToInterferenceOnBcchCarrierDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
