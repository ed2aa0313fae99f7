// Written: the constructors that the elements and descriptors of EvdoForwardLinkThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoForwardLinkThroughput
    {
        public EvdoForwardLinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.Throughput), EvdoForwardLinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.Throughput value)
            : base(value, EvdoForwardLinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
