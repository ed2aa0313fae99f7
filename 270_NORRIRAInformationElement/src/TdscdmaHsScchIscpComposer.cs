using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchIscpComposer

    /// <summary>
    /// This class represents an abstract composer.
    /// </summary>
    [ComposesInformationElementAttribute((InformationElementIdentity)36986)]
    public abstract class TdscdmaHsScchIscpComposer : Composer
    {
        #region constructor

        /// <summary>
        /// Current constructor
        /// </summary>
        protected TdscdmaHsScchIscpComposer() : base()
        {
        }
        #endregion

        #region protected attributes and properties

        /// <summary>
        /// Gets or sets the current TdscdmaHsScchIscp InformationElement of the Composer.
        /// This is the InformationElement created or updated most recently.
        /// </summary>
        protected TdscdmaHsScchIscp LatestTdscdmaHsScchIscp
        {
            get { return m_latestTdscdmaHsScchIscp; }
            private set { m_latestTdscdmaHsScchIscp = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchIscp with the specified value.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">Value parameter.</param>
        protected void Create(UtcTime utcTime,NORRIRA.Business.ReceivedSignalCodePower value)
        {
            m_latestTdscdmaHsScchIscp = new TdscdmaHsScchIscp(utcTime,ProviderInstanceIdentity,value);
            Send(m_latestTdscdmaHsScchIscp);
        }
        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchIscp with InContext = false.
        /// If current InformationElement is null or not in context, then it is not created.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(m_latestTdscdmaHsScchIscp != null && m_latestTdscdmaHsScchIscp.InContext)
            {
                m_latestTdscdmaHsScchIscp = new TdscdmaHsScchIscp(utcTime,ProviderInstanceIdentity);
                Send(m_latestTdscdmaHsScchIscp);
            }
        }
        #endregion
        #region private attributes

        private TdscdmaHsScchIscp m_latestTdscdmaHsScchIscp;

        #endregion
            }
    #endregion
}
