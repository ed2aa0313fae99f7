namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    #endregion Using Directives

    /// <summary>
    /// This class implements a last packet InformationElement descriptor.
    /// </summary>
    [Description(InformationElementIdentity.LastPacket)]
    [MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Data)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Internal)]
    public sealed class LastPacketDescriptor : InternalInformationElementDescriptor
    {
        #region Members

        /// <summary>
        /// Gets the only instance of this class.
        /// </summary>
        public static LastPacketDescriptor Instance { get; } = new LastPacketDescriptor();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the LastPacketDescriptor class.
        /// </summary>
        private LastPacketDescriptor()
        {
            // This descriptor sets a Data measurement category and has no radio technology or
            // single property accessor attribute. The element is an event keyed by a byte.
            this.Initialize();
        }

        #endregion
    }
}
