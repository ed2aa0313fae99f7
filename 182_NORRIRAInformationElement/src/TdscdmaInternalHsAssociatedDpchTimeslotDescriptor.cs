namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    #endregion Using Directives

    /// <summary>
    /// This class implements a TdscdmaInternalHsAssociatedDpchTimeslot InformationElement descriptor.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Internal)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class TdscdmaInternalHsAssociatedDpchTimeslotDescriptor : InternalInformationElementDescriptor
    {
        #region Members

        /// <summary>
        /// Gets the only instance of this class.
        /// </summary>
        public static TdscdmaInternalHsAssociatedDpchTimeslotDescriptor Instance { get; } = new TdscdmaInternalHsAssociatedDpchTimeslotDescriptor();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the TdscdmaInternalHsAssociatedDpchTimeslotDescriptor class.
        /// </summary>
        private TdscdmaInternalHsAssociatedDpchTimeslotDescriptor()
        {
            // There is a single shared descriptor for this element. Initialize runs once, when the
            // static Instance initializer creates it through the private constructor.
            this.Initialize();
        }

        #endregion
    }
}
