using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPathloss)]
    public abstract class TdscdmaServingPathlossComposer : Composer
    {
        #region Private members

        private TdscdmaServingPathloss m_lastTdscdmaServingPathloss;

        #endregion

        #region Constructors

        protected TdscdmaServingPathlossComposer()
        {
        }

        #endregion

        #region Protected accessors

        protected TdscdmaServingPathloss LatestTdscdmaServingPathloss
        {
            get { return m_lastTdscdmaServingPathloss; }
            private set { m_lastTdscdmaServingPathloss = value; }
        }

        #endregion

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
        protected void Create(UtcTime utcTime, Int32 value)
        {
            // A new value is created (even if the same value)
            LatestTdscdmaServingPathloss = new TdscdmaServingPathloss(utcTime, ProviderInstanceIdentity, value);

            // Send it
            Send(LatestTdscdmaServingPathloss);
        }

        /// <summary>
        /// Creates an out of context information element of the last information element changed with the same value.
        /// </summary>
        /// <param name="utcTime">The utc time for the out of context information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (
                LatestTdscdmaServingPathloss != null
                && LatestTdscdmaServingPathloss.InContext)
            {
                LatestTdscdmaServingPathloss = new TdscdmaServingPathloss(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPathloss);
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
        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            if (
                LatestTdscdmaServingPathloss == null
                || LatestTdscdmaServingPathloss.InContext == false
                || LatestTdscdmaServingPathloss.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        #endregion
    }
}
