// Written: the constructors that the elements and descriptors of WifiLinkSpeed.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    partial class WifiLinkSpeed
    {
        public WifiLinkSpeed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), WifiLinkSpeedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WifiLinkSpeed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WifiLinkSpeedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WifiLinkSpeed(InformationElementContract<Double?> contract)
            : base(contract.InContext ? AsValue(contract) : default(Throughput), WifiLinkSpeedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WifiLinkSpeedDescriptor
    {
        private WifiLinkSpeedDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
