using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element descriptor.
    /// </summary>
    [Description(InformationElementIdentity.FtpDownloadMeanDataRateMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "Event information", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadMeanDataRateMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadMeanDataRateMethodBDescriptor FtpDownloadMeanDataRateMethodBDescriptorInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadMeanDataRateMethodBDescriptor Instance
        {
            // Always returns the one descriptor created by the static constructor.
            get { return FtpDownloadMeanDataRateMethodBDescriptorInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute on this class. Any other contract type
            // throws InvalidCastException instead of creating a partly filled event.
            return new FtpDownloadMeanDataRateMethodB((ComplexEventContract)contract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadMeanDataRateMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadMeanDataRateMethodBDescriptor()
        {
            // Runs once, before any static member is first used. The runtime makes it thread-safe,
            // so the readonly field is assigned a single time and Instance never reads it unset.
            FtpDownloadMeanDataRateMethodBDescriptorInstance = new FtpDownloadMeanDataRateMethodBDescriptor();
        }
    }
}
