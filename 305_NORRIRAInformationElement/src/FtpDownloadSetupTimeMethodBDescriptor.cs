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
    [Description(InformationElementIdentity.FtpDownloadSetupTimeMethodB)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "Event information", PropertyAccessorType.Exported)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpDownloadSetupTimeMethodBDescriptor :
        EventDescriptor<NotApplicable>
    {
        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpDownloadSetupTimeMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpDownloadSetupTimeMethodBDescriptor Instance
        {
            // Returns the same descriptor reference on every access; it is created once by the
            // static constructor.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="informationElementContract">The information element contract.</param>
        /// <returns>Returns the information element.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast follows the ContractType attribute on this class. A contract of any other
            // type throws InvalidCastException here instead of returning an event built from the
            // wrong contract.
            return new FtpDownloadSetupTimeMethodB(
                (ComplexEventContract)informationElementContract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadSetupTimeMethodBDescriptor"/> class.
        /// </summary>
        static FtpDownloadSetupTimeMethodBDescriptor()
        {
            // Runs exactly once, before the first static access, and is made thread-safe by the
            // runtime. This guarantees one descriptor and keeps Instance from ever reading an
            // unset field.
            OneAndOnlyInstance = new FtpDownloadSetupTimeMethodBDescriptor();
        }
    }
}
