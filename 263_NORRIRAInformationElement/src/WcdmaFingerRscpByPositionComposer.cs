namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Returns the current per-finger rscp.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerRscpByPosition)]
    public abstract class WcdmaFingerRscpByPositionComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The current WcdmaFingerRscpByPosition.
        /// </summary>
        private WcdmaFingerRscpByPosition latestWcdmaFingerRscpByPosition;

        #endregion

        #region Protected methods

        /// <summary>
        /// Sends a new value.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, ReceivedSignalCodePower> value)
        {
            this.LatestWcdmaFingerRscpByPosition = new WcdmaFingerRscpByPosition(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaFingerRscpByPosition);
        }

        /// <summary>
        /// Creates and sends out-of-context WCDMA finger RSCP by position.
        /// </summary>
        /// <remarks>If the current LatestWcdmaFingerRscpByPosition is in-context, no new object is created.</remarks>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!this.IsNotNullAndInContext(this.LatestWcdmaFingerRscpByPosition))
            {
                this.LatestWcdmaFingerRscpByPosition = new WcdmaFingerRscpByPosition(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaFingerRscpByPosition);
            }
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// Gets the current WcdmaFingerRscpByPosition.
        /// </summary>
        /// <value>
        /// The current WcdmaFingerRscpByPosition.
        /// </value>
        protected WcdmaFingerRscpByPosition LatestWcdmaFingerRscpByPosition
        {
            get { return this.latestWcdmaFingerRscpByPosition; }
            private set { this.latestWcdmaFingerRscpByPosition = value; }
        }
        #endregion
    }
}
