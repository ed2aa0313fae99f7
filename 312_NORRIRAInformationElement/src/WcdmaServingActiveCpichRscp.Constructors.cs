// Written: the constructors that the elements and descriptors of WcdmaServingActiveCpichRscp.cs are made with, which stood nowhere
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
    partial class WcdmaServingActiveCpichRscp
    {
        public WcdmaServingActiveCpichRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), WcdmaServingActiveCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingActiveCpichRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, WcdmaServingActiveCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingActiveCpichRscp(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalCodePower(contract.Value.Value, NORRIRA.DataModel.Unit.dBm) : ReceivedSignalCodePower.InvalidValue) : default(ReceivedSignalCodePower), WcdmaServingActiveCpichRscpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaServingActiveCpichRscpDescriptor
    {
        private WcdmaServingActiveCpichRscpDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
