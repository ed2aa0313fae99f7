using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPccpchRscp)]
    public abstract class TdscdmaServingPccpchRscpComposer : Composer
    {
        #region Private members

        private TdscdmaServingPccpchRscp m_lastTdscdmaServingPccpchRscp;

        #endregion

        #region Constructors

        protected TdscdmaServingPccpchRscpComposer()
        {
        }

        #endregion

        #region Protected accessors

        /// <summary>
        /// Provides access to the latest Tdscdma rscp information element instance that was created by this composer instance.
        /// A <c>null</c> is returned if no information instance has been created yet.
        /// </summary>
        /// <value>
        /// A null reference or an instance of <see cref="TdscdmaServingPccpchRscp"/>.
        /// </value>
        protected TdscdmaServingPccpchRscp LatestTdscdmaServingPccpchRscp
        {
            get { return m_lastTdscdmaServingPccpchRscp; }
            private set { m_lastTdscdmaServingPccpchRscp = value; }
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
        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // A new value is created (even if the same value)
            LatestTdscdmaServingPccpchRscp = new TdscdmaServingPccpchRscp(utcTime, ProviderInstanceIdentity, value);

            // Send it
            Send(LatestTdscdmaServingPccpchRscp);
        }

        /// <summary>
        /// Creates an out of context information element of the last information element changed with the same value.
        /// </summary>
        /// <param name="utcTime">The utc time for the out of context information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (
                LatestTdscdmaServingPccpchRscp != null
                && LatestTdscdmaServingPccpchRscp.InContext)
            {
                LatestTdscdmaServingPccpchRscp = new TdscdmaServingPccpchRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPccpchRscp);
            }
        }

        #endregion
    }
}
