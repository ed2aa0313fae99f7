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
    /// Returns the current per-finger ECNO.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerEcNo)]
    public abstract class WcdmaFingerEcNoComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The current WCDMA Finger EcNo.
        /// </summary>
        private WcdmaFingerEcNo latestWcdmaFingerEcNo;

        #endregion

        #region Protected properties

        /// <summary>
        /// Gets the current WCDMA Finger EcNo.
        /// </summary>
        /// <value>
        /// The current WCDMA Finger EcNo.
        /// </value>
        protected WcdmaFingerEcNo LatestWcdmaFingerEcNo
        {
            get { return this.latestWcdmaFingerEcNo; }
            private set { this.latestWcdmaFingerEcNo = value; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Sends a new Finger EcNo information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<Tuple<int, EcNo>> value)
        {
            Dictionary<int, EcNo> dictionary = new Dictionary<int, EcNo>(value.Count());
            foreach (var items in value)
            {
                dictionary.Add(items.Item1, items.Item2);
            }

            this.LatestWcdmaFingerEcNo = new WcdmaFingerEcNo(utcTime, this.ProviderInstanceIdentity, dictionary);

            this.Send(this.LatestWcdmaFingerEcNo);
        }

        /// <summary>
        /// Creates and sends out-of-context WCDMA Finger EcNo.
        /// </summary>
        /// <remarks>If the current WCDMA Finger EcNo <see cref="LatestWcdmaFingerEcNo"/> is in-context, no new object is created.</remarks>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaFingerEcNo))
            {
                this.LatestWcdmaFingerEcNo = new WcdmaFingerEcNo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaFingerEcNo);
            }
        }

        #endregion
    }
}
