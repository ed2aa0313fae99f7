// Written: the constructors that the elements and descriptors of WcdmaTransportChannelTotalDownlinkThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    partial class WcdmaTransportChannelTotalDownlinkThroughput
    {
        public WcdmaTransportChannelTotalDownlinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), WcdmaTransportChannelTotalDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelTotalDownlinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WcdmaTransportChannelTotalDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
