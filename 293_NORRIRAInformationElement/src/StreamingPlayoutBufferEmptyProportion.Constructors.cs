// Written: the constructors that the elements and descriptors of StreamingPlayoutBufferEmptyProportion.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class StreamingPlayoutBufferEmptyProportion
    {
        public StreamingPlayoutBufferEmptyProportion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingPlayoutBufferEmptyProportionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingPlayoutBufferEmptyProportion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingPlayoutBufferEmptyProportionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPlayoutBufferEmptyProportionDescriptor
    {
        private StreamingPlayoutBufferEmptyProportionDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
