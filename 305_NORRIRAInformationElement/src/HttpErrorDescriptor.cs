namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents an HttpError descriptor.
    /// </summary>
    [MiscCategory(MiscCategory.RefinementGenerated)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.UserPlane)]
    [Description(InformationElementIdentity.HttpError)]
    [SinglePropertyAccessor(int.MaxValue, "HttpError")]    
    public sealed partial class HttpErrorDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constants

        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "HttpError";

        #endregion

        #region Private Static Fields

        /// <summary>
        /// The one and only instance of the class.
        /// </summary>
        private static readonly HttpErrorDescriptor OneAndOnlyInstance;

        #endregion

        #region Public Static Properties

        /// <summary>
        /// Gets the one and only instance of the describing object.
        /// </summary>
        public static HttpErrorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region private Static Constructors

        /// <summary>
        /// Initializes the <see cref="HttpErrorDescriptor"/> class. Only called once.
        /// </summary>
        static HttpErrorDescriptor()
        {
            OneAndOnlyInstance = new HttpErrorDescriptor();
        }

        #endregion

        #region AbstractInformationElementFactory overrides

        /// <summary>
        /// Initializes the information element from the <paramref name="contract"/>.
        /// </summary>
        /// <param name="contract">
        /// The contract to initializes the information element.
        /// </param>
        /// <returns>
        /// The information element.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpError((ComplexEventContract)contract);
        }
        #endregion
    }
}
