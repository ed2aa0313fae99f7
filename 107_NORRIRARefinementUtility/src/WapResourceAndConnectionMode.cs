namespace NORRIRA.Refinement.Utility
{
    using NORRIRA.DataModel;

    public partial class WapResourceAndConnectionMode : ICloneable<WapResourceAndConnectionMode>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WapResourceAndConnectionMode"/> class.
        /// </summary>
        /// <param name="uri">The resource uri.</param>
        /// <param name="type">The connection mode.</param>
        public WapResourceAndConnectionMode(System.Uri uri, byte type)
        {
            if(uri == null)
            {
                throw new System.ArgumentNullException("uri", "Cannot be null.");
            }

            this.ConnectionType = type;
            this.UrlUri = uri;
        }

        #endregion

        #region Public Properties

        public byte ConnectionType { get; private set; }

        public System.Uri UrlUri { get; private set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A new <see cref="WapResourceAndConnectionMode"/>.</returns>
        public WapResourceAndConnectionMode Clone()
        {
            return new WapResourceAndConnectionMode(this);
        }

        #endregion
    }
}
