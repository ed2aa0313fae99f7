// Written: the constructors that the elements and descriptors of EvdoForwardLinkMultiuserThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoForwardLinkMultiuserThroughput
    {
        public EvdoForwardLinkMultiuserThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.Throughput), EvdoForwardLinkMultiuserThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkMultiuserThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.Throughput value)
            : base(value, EvdoForwardLinkMultiuserThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
