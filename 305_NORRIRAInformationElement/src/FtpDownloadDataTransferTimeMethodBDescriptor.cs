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
    [Description(InformationElementIdentity.FtpDownloadDataTransferTimeMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "Event information", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadDataTransferTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadDataTransferTimeMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadDataTransferTimeMethodBDescriptor Instance
        {
            // Returns the single descriptor object; repeated calls yield the same reference.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Matches the ContractType attribute on this class. Passing any other contract type
            // throws InvalidCastException at this cast.
            return new FtpDownloadDataTransferTimeMethodB((ComplexEventContract)contract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadDataTransferTimeMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadDataTransferTimeMethodBDescriptor()
        {
            // Runs once, before the first access to any static member. The runtime serializes it
            // across threads, so the readonly field holds one descriptor for the lifetime of the
            // domain.
            OneAndOnlyInstance = new FtpDownloadDataTransferTimeMethodBDescriptor();
        }
    }
}
