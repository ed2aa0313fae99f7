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
    [Description(InformationElementIdentity.FtpDownloadDataTransferCutoffMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "FtpDownloadDataTransferCutoffMethodB", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadDataTransferCutoffMethodBDescriptor : 
        EventDescriptor<byte>
    {
        /// <summary>
        /// The information element name
        /// </summary>
        private const string InformationElementName = "FtpDownloadDataTransferCutoffMethodB";

        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadDataTransferCutoffMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadDataTransferCutoffMethodBDescriptor Instance
        {
            // Always returns the same descriptor object, created once by the static constructor.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast relies on the ContractType attribute above. A contract of another type
            // fails with InvalidCastException rather than yielding a half-built event.
            return new FtpDownloadDataTransferCutoffMethodB((ComplexEventContract)contract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadDataTransferCutoffMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadDataTransferCutoffMethodBDescriptor()
        {
            // The explicit static constructor runs exactly once, before any static member is first
            // used. The runtime guards it across threads, so only one descriptor is ever created.
            OneAndOnlyInstance = new FtpDownloadDataTransferCutoffMethodBDescriptor();
        }
    }
}
