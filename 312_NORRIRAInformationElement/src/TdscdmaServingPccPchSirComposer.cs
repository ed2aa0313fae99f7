using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPccPchSir)]
    public abstract class TdscdmaServingPccPchSirComposer : Composer
    {
        #region Private members

        private TdscdmaServingPccPchSir m_lastTdscdmaServingPccPchSir;

        #endregion

        #region Constructors

        protected TdscdmaServingPccPchSirComposer()
        {
        }

        #endregion

        #region Protected accessors

        protected TdscdmaServingPccPchSir LatestTdscdmaServingPccPchSir
        {
            get { return m_lastTdscdmaServingPccPchSir; }
            private set { m_lastTdscdmaServingPccPchSir = value; }
        }

        #endregion
 
        #region Protected methods

        /// <summary>
        /// Helper creation method. Composes the value using the default unit.
        /// </summary>
        /// <param name="utcTime">UTC time stamp</param>
        /// <param name="value">Value of the information element</param>
        protected void Create(UtcTime utcTime, Double value)
        {
            // A new value is created (even if the same value)
            LatestTdscdmaServingPccPchSir = new TdscdmaServingPccPchSir(utcTime, ProviderInstanceIdentity, value);

            // Send it
            Send(LatestTdscdmaServingPccPchSir);
        }

        /// <summary>
        /// Creates an out of context information element of the last information element changed with the same value.
        /// </summary>
        /// <param name="utcTime">The utc time for the out of context information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (
                LatestTdscdmaServingPccPchSir != null
                && LatestTdscdmaServingPccPchSir.InContext)
            {
                LatestTdscdmaServingPccPchSir = new TdscdmaServingPccPchSir(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPccPchSir);
            }
        }

        #endregion
    }

}
