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
    [Description(InformationElementIdentity.FtpDownloadIPServiceAccessFailureMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "FtpDownloadIPServiceAccessFailureMethodB", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadIPServiceAccessFailureMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name
        /// </summary>
        private const string InformationElementName = "FtpDownloadIPServiceAccessFailureMethodB";

        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadIPServiceAccessFailureMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadIPServiceAccessFailureMethodBDescriptor Instance
        {
            // Returns the one shared descriptor; every caller receives the same reference.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast follows the ContractType attribute above. A contract of any other type
            // throws InvalidCastException here, so nothing partial is returned.
            return new FtpDownloadIPServiceAccessFailureMethodB((ComplexEventContract)contract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadIPServiceAccessFailureMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadIPServiceAccessFailureMethodBDescriptor()
        {
            // Called once by the runtime before the first static access, with thread-safe
            // initialization, so the readonly field is set a single time and never observed empty.
            OneAndOnlyInstance = new FtpDownloadIPServiceAccessFailureMethodBDescriptor();
        }
    }
}
