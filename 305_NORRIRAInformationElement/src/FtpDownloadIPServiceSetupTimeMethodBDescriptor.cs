using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents information element descriptor.
    /// </summary>
    [Description(InformationElementIdentity.FtpDownloadIPServiceSetupTimeMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "FtpDownloadIPServiceSetupTimeMethodB", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    public sealed partial class FtpDownloadIPServiceSetupTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name
        /// </summary>
        private const string InformationElementName = "FtpDownloadIPServiceSetupTimeMethodB";

        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadIPServiceSetupTimeMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadIPServiceSetupTimeMethodBDescriptor Instance
        {
            // Returns the same descriptor object on every call; it is created once in the static
            // constructor.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadIPServiceSetupTimeMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadIPServiceSetupTimeMethodBDescriptor()
        {
            // The explicit static constructor runs once, before the first use of Instance. The
            // runtime synchronizes it across threads, so exactly one descriptor is ever created.
            OneAndOnlyInstance = new FtpDownloadIPServiceSetupTimeMethodBDescriptor();
        }
    }
}
