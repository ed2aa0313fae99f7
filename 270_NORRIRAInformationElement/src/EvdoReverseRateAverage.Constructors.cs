// Written: the constructors that the elements and descriptors of EvdoReverseRateAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoReverseRateAverage
    {
        public EvdoReverseRateAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EvdoReverseRateAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseRateAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EvdoReverseRateAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
