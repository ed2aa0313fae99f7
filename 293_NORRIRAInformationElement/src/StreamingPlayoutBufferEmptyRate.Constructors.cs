// Written: the constructors that the elements and descriptors of StreamingPlayoutBufferEmptyRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class StreamingPlayoutBufferEmptyRate
    {
        public StreamingPlayoutBufferEmptyRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Rate), StreamingPlayoutBufferEmptyRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingPlayoutBufferEmptyRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Rate value)
            : base(value, StreamingPlayoutBufferEmptyRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPlayoutBufferEmptyRateDescriptor
    {
        private StreamingPlayoutBufferEmptyRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
