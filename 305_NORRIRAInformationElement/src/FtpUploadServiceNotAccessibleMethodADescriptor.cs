using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents descriptor of the information element.
    /// </summary>
    [Description(InformationElementIdentity.FtpUploadServiceNotAccessibleMethodA)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "Event information", PropertyAccessorType.Exported)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadServiceNotAccessibleMethodADescriptor :
        EventDescriptor<NotApplicable>
    {
        #region Information element descriptor instance

        /// <summary>
        /// It's only instance of the class.
        /// </summary>
        private static readonly FtpUploadServiceNotAccessibleMethodADescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance of class.
        /// </summary>
        /// <value>Returns the instance of class.</value>
        public static FtpUploadServiceNotAccessibleMethodADescriptor Instance
        {
            // Returns the single shared descriptor, so every caller gets the same object on each
            // access.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region FromContract

        /// <summary>
        /// Creates an instance of the Information Element.
        /// </summary>
        /// <param name="informationElementContract">The information element contract.</param>
        /// <returns>Returns the information element.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast matches the ContractType attribute on this class. A contract of any other
            // type throws InvalidCastException here instead of producing a partly filled event.
            return new FtpUploadServiceNotAccessibleMethodA(
                (ComplexEventContract)informationElementContract);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpUploadServiceNotAccessibleMethodADescriptor"/> class.
        /// </summary>
        static FtpUploadServiceNotAccessibleMethodADescriptor()
        {
            // The explicit static constructor runs once, before the first access to Instance. The
            // runtime serializes it across threads, so the readonly field is assigned exactly once
            // and is never seen unset.
            OneAndOnlyInstance = new FtpUploadServiceNotAccessibleMethodADescriptor();
        }

        #endregion
    }
}
