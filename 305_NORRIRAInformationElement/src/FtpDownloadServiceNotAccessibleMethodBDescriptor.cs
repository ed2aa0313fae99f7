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
    [Description(InformationElementIdentity.FtpDownloadServiceNotAccessibleMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "FtpDownloadServiceNotAccessibleMethodB", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadServiceNotAccessibleMethodBDescriptor : EventDescriptor<byte>
    {
        /// <summary>
        /// The information element name
        /// </summary>
        private const string InformationElementName = "FtpDownloadServiceNotAccessibleMethodB";

        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadServiceNotAccessibleMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadServiceNotAccessibleMethodBDescriptor Instance
        {
            // Returns the single shared descriptor; repeated calls give the same reference.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Relies on the ContractType attribute above. A contract of another type fails this
            // cast with InvalidCastException rather than producing a half-built event.
            return new FtpDownloadServiceNotAccessibleMethodB((ComplexEventContract)contract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadServiceNotAccessibleMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadServiceNotAccessibleMethodBDescriptor()
        {
            // The explicit static constructor runs once, before the first static access. It is
            // serialized across threads by the runtime, so only one descriptor exists and the
            // readonly field is never seen unset.
            OneAndOnlyInstance = new FtpDownloadServiceNotAccessibleMethodBDescriptor();
        }
    }
}
