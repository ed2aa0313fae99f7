using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchSirComposer

    /// <summary>
    /// This class represents an abstract composer.
    /// </summary>
    [ComposesInformationElementAttribute((InformationElementIdentity)36978)]
    public abstract class TdscdmaHsScchSirComposer : Composer
    {
        #region constructor

        /// <summary>
        /// Current constructor
        /// </summary>
        protected TdscdmaHsScchSirComposer() : base()
        {
        }
        #endregion

        #region protected attributes and properties

        /// <summary>
        /// Gets or sets the current TdscdmaHsScchSir InformationElement of the Composer.
        /// This is the InformationElement created or updated most recently.
        /// </summary>
        protected TdscdmaHsScchSir LatestTdscdmaHsScchSir
        {
            get { return m_latestTdscdmaHsScchSir; }
            private set { m_latestTdscdmaHsScchSir = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchSir with the specified value.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">Value parameter.</param>
        protected void Create(UtcTime utcTime,Double value)
        {
            m_latestTdscdmaHsScchSir = new TdscdmaHsScchSir(utcTime,ProviderInstanceIdentity,value);
            Send(m_latestTdscdmaHsScchSir);
        }
        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchSir with InContext = false.
        /// If current InformationElement is null or not in context, then it is not created.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(m_latestTdscdmaHsScchSir != null && m_latestTdscdmaHsScchSir.InContext)
            {
                m_latestTdscdmaHsScchSir = new TdscdmaHsScchSir(utcTime,ProviderInstanceIdentity);
                Send(m_latestTdscdmaHsScchSir);
            }
        }
        #endregion
        #region private attributes

        private TdscdmaHsScchSir m_latestTdscdmaHsScchSir;

        #endregion
            }
    #endregion
}
