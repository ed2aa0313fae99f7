using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base composer for EPS PDSCH Resource Blocks percentage information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdschResourceBlocksPercentage)]
    public abstract class EpsPdschResourceBlocksPercentageComposer : Composer
    {
        /// <summary>
        /// Gets or sets the latest created <see cref="EpsPdschResourceBlocksPercentage"/> value.
        /// </summary>
        /// <value>The latest created <see cref="EpsPdschResourceBlocksPercentage"/> value.</value>
        protected EpsPdschResourceBlocksPercentage LatestEpsPdschResourceBlocksPercentage { get; private set; }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The out-of-context element is sent only once real data has been sent and is still in
            // context, so a null latest element sends nothing.
            var latestEpsPdschResourceBlocksPercentage = LatestEpsPdschResourceBlocksPercentage;

            // Send out of context information element if the provider is not already in an offline state.
            if (null != latestEpsPdschResourceBlocksPercentage && latestEpsPdschResourceBlocksPercentage.InContext)
            {
                // The property is set before Send, so while Send runs it already holds the
                // out-of-context element.
                LatestEpsPdschResourceBlocksPercentage = new EpsPdschResourceBlocksPercentage(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschResourceBlocksPercentage);
            }
        }

        /// <summary>
        /// Creates a EPS PDSCH Resource Blocks percentage.
        /// </summary>
        /// <param name="utcTime">The time of generation.</param>
        /// <param name="value">The EPS PDSCH Resource Blocks percentage</param>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // There is no comparison with the previous percentage: every call sends a new element,
            // even when the value is unchanged.
            LatestEpsPdschResourceBlocksPercentage = new EpsPdschResourceBlocksPercentage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschResourceBlocksPercentage);
        }
    }
}
