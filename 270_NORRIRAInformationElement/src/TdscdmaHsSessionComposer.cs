using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using NORRIRA.Refinement.Composer;





using ReceivedSignalCodePower=NORRIRA.Business.ReceivedSignalCodePower;






using NORRIRA.Refinement.Properties;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsSessionComposer
    
    /// <summary>
    /// This class represents an abstract composer.
    /// </summary>
    [ComposesInformationElementAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)36993)]
    public abstract class TdscdmaHsSessionComposer : Composer
    {
        #region constructor

        /// <summary>
        /// Current constructor
        /// </summary>
        protected TdscdmaHsSessionComposer() : base()
        {
        }
        #endregion

        #region protected properties

        /// <summary>
        /// Gets or sets the current TdscdmaHsSession InformationElement of the Composer.
        /// This is the InformationElement created or updated most recently.
        /// </summary>
        protected TdscdmaHsSession LatestTdscdmaHsSession
        {
            get { return m_latestTdscdmaHsSession; }
            private set { m_latestTdscdmaHsSession = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsSession with InContext = false.
        /// If current InformationElement is null or not in context, then it is not created.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (m_latestTdscdmaHsSession != null && m_latestTdscdmaHsSession.InContext)
            {
                m_latestTdscdmaHsSession = new TdscdmaHsSession(utcTime, ProviderInstanceIdentity);
                Send(m_latestTdscdmaHsSession);
            }
        }
        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsSession with the specified value,
        /// unless the current InformationElement is in context and already holds that value.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">Value parameter.</param>
        protected void CreateIfChanged(UtcTime utcTime, YesNo value)
        {
            if (m_latestTdscdmaHsSession == null || !m_latestTdscdmaHsSession.InContext || !m_latestTdscdmaHsSession.Value.Equals(value))
            {
                m_latestTdscdmaHsSession = new TdscdmaHsSession(utcTime, ProviderInstanceIdentity, value);
                Send(m_latestTdscdmaHsSession);
            }
        }

        #endregion

        #region private attributes

        private TdscdmaHsSession m_latestTdscdmaHsSession;
        
        #endregion
            }
    #endregion
    
}
