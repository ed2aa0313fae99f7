namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    #endregion Using Directives

    /// <summary>
    /// This class holds a last packet info.
    /// </summary>
    public sealed partial class LastPacket : InternalEvent<LastPacket, byte>
    {
        #region Members

        /// <summary>
        /// Gets or sets the service session identity for this last packet event.
        /// </summary>
        public int ServiceSessionIdentity { get; private set; }

        #endregion Members
    }
}
