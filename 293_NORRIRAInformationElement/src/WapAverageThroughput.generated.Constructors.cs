// Written: the constructors that the elements and descriptors of WapAverageThroughput.generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class WapAverageThroughput
    {
        public WapAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), WapAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WapAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WapAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
