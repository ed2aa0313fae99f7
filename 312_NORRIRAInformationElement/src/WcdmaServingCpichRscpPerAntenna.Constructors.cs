// Written: the constructors that the elements and descriptors of WcdmaServingCpichRscpPerAntenna.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaServingCpichTxPowerDescriptor
    {
        private WcdmaServingCpichTxPowerDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaServingCpichTxPower
    {
        public WcdmaServingCpichTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), WcdmaServingCpichTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCpichTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, WcdmaServingCpichTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCpichTxPower(InformationElementContract<Int16> contract)
            : base(contract.InContext ? contract.Value : default(Int16), WcdmaServingCpichTxPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
