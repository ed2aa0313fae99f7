using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using System.Linq.Expressions;





using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchCiComposer

    /// <summary>
    /// This class represents an abstract composer.
    /// </summary>
    [ComposesInformationElementAttribute((InformationElementIdentity)36987)]
    public abstract class TdscdmaHsScchCiComposer : Composer
    {
        #region constructor

        /// <summary>
        /// Current constructor
        /// </summary>
        protected TdscdmaHsScchCiComposer() : base()
        {
        }
        #endregion

        #region protected attributes and properties

        /// <summary>
        /// Gets or sets the current TdscdmaHsScchCi InformationElement of the Composer.
        /// This is the InformationElement created or updated most recently.
        /// </summary>
        protected TdscdmaHsScchCi LatestTdscdmaHsScchCi
        {
            get { return m_latestTdscdmaHsScchCi; }
            private set { m_latestTdscdmaHsScchCi = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchCi with the specified value.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        /// <param name="value">Value parameter.</param>
        protected void Create(UtcTime utcTime,Int32 value)
        {
            m_latestTdscdmaHsScchCi = new TdscdmaHsScchCi(utcTime,ProviderInstanceIdentity,value);
            Send(m_latestTdscdmaHsScchCi);
        }
        /// <summary>
        /// Creates and sends an InformationElement of kind TdscdmaHsScchCi with InContext = false.
        /// If current InformationElement is null or not in context, then it is not created.
        /// Method is called by the Composer subclasses.
        /// </summary>
        /// <param name="utcTime">The UTC timestamp.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(m_latestTdscdmaHsScchCi != null && m_latestTdscdmaHsScchCi.InContext)
            {
                m_latestTdscdmaHsScchCi = new TdscdmaHsScchCi(utcTime,ProviderInstanceIdentity);
                Send(m_latestTdscdmaHsScchCi);
            }
        }
        #endregion
        #region private attributes

        private TdscdmaHsScchCi m_latestTdscdmaHsScchCi;

        #endregion
            }
    #endregion
}
