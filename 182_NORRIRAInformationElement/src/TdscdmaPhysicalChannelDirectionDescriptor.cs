namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    #endregion Using Directives

    /// <summary>
    /// This class implements a TdscdmaPhysicalChannelDirection InformationElement descriptor.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaPhysicalChannelDirection)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Internal)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed class TdscdmaPhysicalChannelDirectionDescriptor : InternalInformationElementDescriptor
    {
        #region Members

        /// <summary>
        /// Gets the only instance of this class.
        /// </summary>
        public static TdscdmaPhysicalChannelDirectionDescriptor Instance { get; } = new TdscdmaPhysicalChannelDirectionDescriptor();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the TdscdmaPhysicalChannelDirectionDescriptor class.
        /// </summary>
        private TdscdmaPhysicalChannelDirectionDescriptor()
        {
            // Unlike the scalar elements, this descriptor has no single property accessor
            // attribute, because the element holds a sequence of directions.
            this.Initialize();
        }

        #endregion

    }
}
