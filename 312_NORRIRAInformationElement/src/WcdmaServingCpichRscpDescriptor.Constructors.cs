// Written: the constructors that the elements and descriptors of WcdmaServingCpichRscpDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaServingCpichRscpDescriptor
    {
        private WcdmaServingCpichRscpDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaServingCpichRscpPerAntennaDescriptor
    {
        private WcdmaServingCpichRscpPerAntennaDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaServingCpichRscpSumDescriptor
    {
        private WcdmaServingCpichRscpSumDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaServingCpichRscpSum
    {
        public WcdmaServingCpichRscpSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), WcdmaServingCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCpichRscpSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, WcdmaServingCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCpichRscpSum(InformationElementContract<Double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalCodePower(contract.Value.Value, NORRIRA.DataModel.Unit.Dbm) : ReceivedSignalCodePower.InvalidValue) : default(ReceivedSignalCodePower), WcdmaServingCpichRscpSumDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
