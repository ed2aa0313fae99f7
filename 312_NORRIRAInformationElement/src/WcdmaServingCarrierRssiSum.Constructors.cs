// Written: the constructors that the elements and descriptors of WcdmaServingCarrierRssiSum.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingCarrierRssiSum
    {
        public WcdmaServingCarrierRssiSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalStrength), WcdmaServingCarrierRssiSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCarrierRssiSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalStrength value)
            : base(value, WcdmaServingCarrierRssiSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCarrierRssiSum(InformationElementContract<Double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalStrength(contract.Value.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalStrength.InvalidValue) : default(ReceivedSignalStrength), WcdmaServingCarrierRssiSumDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
