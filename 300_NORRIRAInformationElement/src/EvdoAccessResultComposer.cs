namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Abstract base class for CDMA random access result composers.
    /// </summary>
    /// <remarks>
    /// Inherit from this class to create an information element composer for CDMA random access result.
    /// As the information element is specified in version <see cref="Version.Base"/>,
    /// the static information element identity can be used directly in <see cref="ComposesInformationElementAttribute" />.
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessResult)]
    public abstract class EvdoAccessResultComposer : Composer
    {
        #region Methods

        /// <summary>
        /// Creates and sends the latest information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value"><see cref="LatestEvdoAccessResult.Value"/></param>
        protected void Create(UtcTime utcTime, Byte value)
        {
            LatestEvdoAccessResult = new EvdoAccessResult(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoAccessResult);
        }

        /// <summary>
        /// Creates the out of context informaton element if the latest one is already
        /// in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoAccessResult != null && LatestEvdoAccessResult.InContext)
            {
                LatestEvdoAccessResult = new EvdoAccessResult(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoAccessResult);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the latest CDMA random access result information element.
        /// </summary>
        /// <value>
        /// The latest CDMA random access result.
        /// </value>
        protected EvdoAccessResult LatestEvdoAccessResult { get; private set; }
        #endregion
    }
}
