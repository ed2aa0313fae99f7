using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract base class for the creation of HspaTransportBlockSizeDistributionByIndexAccumulated measurements.
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexAccumulated)]
    public abstract class HspaTransportBlockSizeDistributionByIndexAccumulatedComposer : Composer
	{
		/// <summary>
		/// Null until the first Create. CreateOutOfContext treats that as nothing to mark out of
		/// context.
		/// </summary>
		private HspaTransportBlockSizeDistributionByIndexAccumulated latestHspaTransportBlockSizeDistributionByIndexAccumulated;

        /// <summary>
        /// Creates an HspaTransportBlockSizeDistributionByIndexAccumulated measurement.  
        /// </summary>
		/// <param name="utcTime">The time the input was measured.</param>
        /// <param name="value">The new value.  This is a dictionary. The key is (TBSIndex * 1000 + numTx),
        ///      where numTx ranges fromm 1 to 4.  The value is the percent of blocks seen.</param>
        ///      
        protected void Create(DataModel.UtcTime utcTime, IDictionary<int, int> value)
        {
            // Sent on every call, with no comparison to the previous value. Each key packs two
            // numbers: TBS index 12 with numTx 3 gives key 12 * 1000 + 3 = 12003.
            LatestHspaTransportBlockSizeDistributionByIndexAccumulated = new HspaTransportBlockSizeDistributionByIndexAccumulated(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaTransportBlockSizeDistributionByIndexAccumulated);
        }
        /// <summary>
        /// Creates an HspaTransportBlockSizeDistributionByIndexAccumulated measurement, but only if currently in context.
        /// </summary>
        /// <param name="utcTime">The time the input was measured.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // If the latest measurement is null or already out of context, nothing is sent, so
            // repeated calls send at most one out-of-context measurement.
            if (LatestHspaTransportBlockSizeDistributionByIndexAccumulated.IsNotNullAndInContext())
            {
                LatestHspaTransportBlockSizeDistributionByIndexAccumulated = new HspaTransportBlockSizeDistributionByIndexAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaTransportBlockSizeDistributionByIndexAccumulated);
            }
        }
        /// <summary>
        /// The latest HspaTransportBlockSizeDistributionByIndexAccumulated measurement created (null if never created).
        /// </summary>
        protected HspaTransportBlockSizeDistributionByIndexAccumulated LatestHspaTransportBlockSizeDistributionByIndexAccumulated
        {
            get
            {
                return latestHspaTransportBlockSizeDistributionByIndexAccumulated;
            }
            private set
            {
                latestHspaTransportBlockSizeDistributionByIndexAccumulated = value;
            }
        }
	}
}
