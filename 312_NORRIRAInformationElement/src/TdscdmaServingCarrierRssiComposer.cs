using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCarrierRssi)]
    public abstract class TdscdmaServingCarrierRssiComposer : Composer
    {
        //
        // Attributes
        //

        #region Private members

        private TdscdmaServingCarrierRssi m_lastTdscdmaServingCarrierRssi;

        #endregion

        //
        // Properties
        //

        #region Protected properties
        /// <summary>
        /// Provides access to the latest Tdscdma TdscdmaServingCarrierRssi
        /// information element instance that was created by this composer instance.
        /// A <c>null</c> is returned if no information instance has been created yet.
        /// </summary>
        /// <value>
        /// A null reference or an instance of <see cref="TdscdmaServingCarrierRssi"/>.
        /// </value>
        protected TdscdmaServingCarrierRssi LatestTdscdmaServingCarrierRssi
        {
            get { return m_lastTdscdmaServingCarrierRssi; }
            private set { m_lastTdscdmaServingCarrierRssi = value; }
        }

        #endregion

        //
        // Methods
        //
        #region Protected methods

        /// <summary>
        /// Helper creation method. Composes the value using the default unit.
        /// </summary>
        /// <param name="utcTime">
        /// Timing for the information element
        /// </param>
        /// <param name="value">
        /// Value of the information element
        /// </param>
        protected void Create(UtcTime utcTime, ReceivedSignalStrength value)
        {
            // A new value is created (even if the same value)
            LatestTdscdmaServingCarrierRssi = new TdscdmaServingCarrierRssi(utcTime, ProviderInstanceIdentity, value);

            // Send it
            Send(LatestTdscdmaServingCarrierRssi);
        }

        /// <summary>
        /// Creates an out of context information element of the last information element changed with the same value.
        /// </summary>
        /// <param name="utcTime">The utc time for the out of context information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (
                LatestTdscdmaServingCarrierRssi != null
                && LatestTdscdmaServingCarrierRssi.InContext)
            {
                LatestTdscdmaServingCarrierRssi = new TdscdmaServingCarrierRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCarrierRssi);
            }
        }

        /// <summary>
        /// Helper creation method. Echoes when value has changed. Composes the value using the default unit.
        /// </summary>
        /// <param name="utcTime">
        /// Timing for the information element
        /// </param>
        /// <param name="value">
        /// Value of the information element
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalStrength value)
        {
            if (LatestTdscdmaServingCarrierRssi == null
                || LatestTdscdmaServingCarrierRssi.InContext == false
                || LatestTdscdmaServingCarrierRssi.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        #endregion
    }
}
