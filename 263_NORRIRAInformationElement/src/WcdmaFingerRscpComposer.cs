namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Returns the current per-finger rscp.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerRscp)]
    public abstract class WcdmaFingerRscpComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The current WcdmaFingerRscp.
        /// </summary>
        private WcdmaFingerRscp latestWcdmaFingerRscp;
        #endregion

        #region Protected methods

        /// <summary>
        /// Sends a new value.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<Tuple<int, ReceivedSignalCodePower>> value)
        {
            Dictionary<int, ReceivedSignalCodePower> dictionary = new Dictionary<int, ReceivedSignalCodePower>(value.Count());
            foreach (var items in value)
            {
                dictionary.Add(items.Item1, items.Item2);
            }

            this.LatestWcdmaFingerRscp = new WcdmaFingerRscp(utcTime, this.ProviderInstanceIdentity, dictionary);
            this.Send(this.LatestWcdmaFingerRscp);
        }

        /// <summary>
        /// Creates and sends out-of-context WCDMA finger RSCP.
        /// </summary>
        /// <remarks>If the current LatestWcdmaFingerRscp is in-context, no new object is created.</remarks>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaFingerRscp))
            {
                this.LatestWcdmaFingerRscp = new WcdmaFingerRscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaFingerRscp);
            }
        }
        #endregion

        #region Protected properties

        /// <summary>
        /// Gets the current WcdmaFingerRscp.
        /// </summary>
        /// <value>
        /// The current WcdmaFingerRscp.
        /// </value>
        protected WcdmaFingerRscp LatestWcdmaFingerRscp
        {
            get { return this.latestWcdmaFingerRscp; }
            private set { this.latestWcdmaFingerRscp = value; }
        }
        #endregion
    }
}
