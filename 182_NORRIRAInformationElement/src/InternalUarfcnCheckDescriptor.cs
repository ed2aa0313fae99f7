namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    #endregion Using Directives

    /// <summary>
    /// This class implements a UarfcnCheck InformationElement descriptor.
    /// </summary>
    [Description(InformationElementIdentity.InternalUarfcnCheck)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Internal)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class InternalUarfcnCheckDescriptor : InternalInformationElementDescriptor
    {
        #region Members

        /// <summary>
        /// Gets the only instance of this class.
        /// </summary>
        public static InternalUarfcnCheckDescriptor Instance { get; } = new InternalUarfcnCheckDescriptor();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the InternalUarfcnCheckDescriptor class.
        /// </summary>
        private InternalUarfcnCheckDescriptor()
        {
            // The private constructor and the static Instance give one descriptor for this
            // element. Initialize runs once, during the static property initializer.
            this.Initialize();
        }

        #endregion
    }
}
