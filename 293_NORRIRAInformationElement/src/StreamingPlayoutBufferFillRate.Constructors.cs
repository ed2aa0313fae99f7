// Written: the constructors that the elements and descriptors of StreamingPlayoutBufferFillRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class StreamingPlayoutBufferFillRate
    {
        public StreamingPlayoutBufferFillRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Rate), StreamingPlayoutBufferFillRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingPlayoutBufferFillRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Rate value)
            : base(value, StreamingPlayoutBufferFillRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPlayoutBufferFillRateDescriptor
    {
        private StreamingPlayoutBufferFillRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
