// Written: the constructors that the elements and descriptors of WcdmaServingCpichRscp.cs are made with, which stood nowhere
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
    partial class WcdmaServingCpichRscp
    {
        public WcdmaServingCpichRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), WcdmaServingCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCpichRscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, WcdmaServingCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCpichRscp(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalCodePower(contract.Value.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalCodePower.InvalidValue) : default(ReceivedSignalCodePower), WcdmaServingCpichRscpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
