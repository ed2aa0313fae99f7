// Written: the constructors that the elements and descriptors of StreamingTcpWindowSize.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class StreamingTcpWindowSize
    {
        public StreamingTcpWindowSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), StreamingTcpWindowSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingTcpWindowSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, StreamingTcpWindowSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingTcpWindowSizeDescriptor
    {
        private StreamingTcpWindowSizeDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
