// Written: the constructors that the elements and descriptors of StreamingPlayerDownloadDataTransferFailureRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class StreamingPlayerDownloadDataTransferFailureRatio
    {
        public StreamingPlayerDownloadDataTransferFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingPlayerDownloadDataTransferFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingPlayerDownloadDataTransferFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingPlayerDownloadDataTransferFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPlayerDownloadDataTransferFailureRatioDescriptor
    {
        private StreamingPlayerDownloadDataTransferFailureRatioDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
