// Written: the constructors that the elements and descriptors of WcdmaLowLevelBestDownlinkThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Business;
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Reflection;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    partial class WcdmaLowLevelBestDownlinkThroughput
    {
        public WcdmaLowLevelBestDownlinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), WcdmaLowLevelBestDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaLowLevelBestDownlinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WcdmaLowLevelBestDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaLowLevelBestDownlinkThroughput(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Throughput(contract.Value.Value, NORRIRA.DataModel.Unit.MegaBitsPerSecond) : default(Throughput)) : default(Throughput), WcdmaLowLevelBestDownlinkThroughputDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaLowLevelBestDownlinkThroughputDescriptor
    {
        private WcdmaLowLevelBestDownlinkThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
