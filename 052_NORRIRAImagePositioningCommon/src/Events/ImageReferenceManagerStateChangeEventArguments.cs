namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Aguments for the <see cref="ImageReferenceManagerStateChangeEvent"/>.
    /// </summary>
    public class ImageReferenceManagerStateChangeEventArguments
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageReferenceManagerStateChangeEventArguments"/> class.
        /// </summary>
        /// <param name="changedState"> The changed state. </param>
        public ImageReferenceManagerStateChangeEventArguments(ImageReferenceManagerState changedState)
        {
            this.ChangedState = changedState;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageReferenceManagerStateChangeEventArguments"/> class.
        /// </summary>
        /// <param name="changedState"> The changed state. </param>
        /// <param name="imageReferenceSource"> The source the image reference was loaded from. </param>
        public ImageReferenceManagerStateChangeEventArguments(ImageReferenceManagerState changedState, ImageReferenceSource imageReferenceSource)
            : this(changedState)
        {
            this.ImageReferenceSource = imageReferenceSource;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the changed state.
        /// </summary>
        /// <value> The changed state. </value>
        public ImageReferenceManagerState ChangedState { get; private set; }

        /// <summary>
        /// Gets or sets the image reference source. This can be used by subscribers to identify
        /// the source of the event. E.g. because they want to query additional information
        /// about the changed state.
        /// </summary>
        /// <value> The image reference source. </value>
        public ImageReferenceSource ImageReferenceSource { get; private set; }

        #endregion
    }
}
