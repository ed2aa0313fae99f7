namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    #endregion Using Directives

    /// <summary>
    /// This class implements a Utran Rnti InformationElement descriptor.
    /// </summary>
    [Description(InformationElementIdentity.InternalUtranRnti)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Internal)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class InternalUtranRntiDescriptor : InternalInformationElementDescriptor
    {
        #region Members

        /// <summary>
        /// Gets the only instance of this class.
        /// </summary>
        public static InternalUtranRntiDescriptor Instance { get; } = new InternalUtranRntiDescriptor();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the InternalUtranRntiDescriptor class.
        /// </summary>
        private InternalUtranRntiDescriptor()
        {
            this.Initialize();
        }

        #endregion
    }
}
