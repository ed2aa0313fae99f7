using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchRscpComposer

    /// <summary>
    /// This class represents an abstract composer.
    /// </summary>
    [ComposesInformationElementAttribute((InformationElementIdentity)36984)]
    public abstract class TdscdmaHsScchRscpComposer : Composer
    {
        #region constructor

        /// <summary>
        /// Current constructor
        /// </summary>
        protected TdscdmaHsScchRscpComposer() : base()
        {
        }
        #endregion

        #region protected attributes and properties

        /// <summary>
        /// Gets or sets the current TdscdmaHsScchRscp InformationElement of the Composer.
        /// This is the InformationElement created or updated most recently.
        /// </summary>
        protected TdscdmaHsScchRscp LatestTdscdmaHsScchRscp
        {
            get { return m_latestTdscdmaHsScchRscp; }
            private set { m_latestTdscdmaHsScchRscp = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchRscp with the specified value.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">Value parameter.</param>
        protected void Create(UtcTime utcTime,NORRIRA.Business.ReceivedSignalCodePower value)
        {
            m_latestTdscdmaHsScchRscp = new TdscdmaHsScchRscp(utcTime,ProviderInstanceIdentity,value);
            Send(m_latestTdscdmaHsScchRscp);
        }
        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchRscp with InContext = false.
        /// If current InformationElement is null or not in context, then it is not created.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(m_latestTdscdmaHsScchRscp != null && m_latestTdscdmaHsScchRscp.InContext)
            {
                m_latestTdscdmaHsScchRscp = new TdscdmaHsScchRscp(utcTime,ProviderInstanceIdentity);
                Send(m_latestTdscdmaHsScchRscp);
            }
        }
        #endregion
        #region private attributes

        private TdscdmaHsScchRscp m_latestTdscdmaHsScchRscp;

        #endregion
            }
    #endregion
}
