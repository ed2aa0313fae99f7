using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using V = System.Collections.Generic.IDictionary<int, int>;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as the base class of HspaTransportBlockSizeDistributionByIndexCurrentComposer.
    /// </summary>
    /// <seealso cref="NORRIRA.Refinement.Composer.Composer" />
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrentService)]
    public abstract class HspaTransportBlockSizeDistributionByIndexCurrentComposer : Composer
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HspaTransportBlockSizeDistributionByIndexCurrentComposer" /> class.
        /// </summary>
        protected HspaTransportBlockSizeDistributionByIndexCurrentComposer()
        {
        }
        #endregion

        #region Properties

        #region Protected
        /// <summary>
        /// Gets the latest HSPA transport block size distribution by index current.
        /// </summary>
        /// <value>The latest HSPA transport block size distribution by index current.</value>
        protected HspaTransportBlockSizeDistributionByIndexCurrent LatestHspaTransportBlockSizeDistributionByIndexCurrent { get; private set; }
        #endregion
        #endregion

        #region Methods

        #region Protected
        /// <summary>
        /// Creates the value.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, V value)
        {
            // Unlike the block size composer, this method sends on every call without comparing to
            // the latest value. Repeated identical distributions are therefore all sent.
            LatestHspaTransportBlockSizeDistributionByIndexCurrent = new 
                HspaTransportBlockSizeDistributionByIndexCurrent(utcTime, 
                ProviderInstanceIdentity, value);

            // The value is stored before sending so CreateOutOfContext treats it as the latest
            // in-context value.
            Send(LatestHspaTransportBlockSizeDistributionByIndexCurrent);
        }

        /// <summary>
        /// Creates an out of context value.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on the transition out of context. Nothing is sent before the first Create
            // or while the latest value is already out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSizeDistributionByIndexCurrent))
            {
                // After this value is stored, further calls send nothing until Create runs again.
                LatestHspaTransportBlockSizeDistributionByIndexCurrent = new 
                    HspaTransportBlockSizeDistributionByIndexCurrent(utcTime, 
                    ProviderInstanceIdentity);

                Send(LatestHspaTransportBlockSizeDistributionByIndexCurrent);
            }
        }

        #endregion
        #endregion
    }
}
