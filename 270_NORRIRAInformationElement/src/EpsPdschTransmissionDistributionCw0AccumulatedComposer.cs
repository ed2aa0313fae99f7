using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base composer for EPS PDSCH transmission distribution codeword 0 accumulated information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionCw0Accumulated)]
    [ComposesInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Accumulated)]
    public abstract class EpsPdschTransmissionDistributionCw0AccumulatedComposer : Composer
    {
        /// <summary>
        /// Gets or sets the latest created <see cref="EpsPdschTransmissionDistributionCw0Accumulated"/> value.
        /// </summary>
        /// <value>The latest created <see cref="EpsPdschTransmissionDistributionCw0Accumulated"/> value.</value>
        protected EpsPdschTransmissionDistributionCw0Accumulated LatestEpsPdschTransmissionDistributionCw0Accumulated { get; private set; }

        /// <summary>
        /// Gets or sets the latest created <see cref="EpsPdschTransmissionDistributionBlockCountCw0Accumulated"/> value.
        /// </summary>
        /// <value>The latest created <see cref="EpsPdschTransmissionDistributionBlockCountCw0Accumulated"/> value.</value>
        protected EpsPdschTransmissionDistributionBlockCountCw0Accumulated LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated { get; private set; }

        /// <summary>
        /// Creates an EPS PDSCH transmission distribution codeword 0 accumulated information element.
        /// </summary>
        /// <param name="utcTime">The time of generation.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, ICollection<int> value)
        {
            // Percentages are derived from the same counts that go unchanged into the block count
            // element, so the two elements sent together always describe the same data.
            var percentages = ComposerUtility.CalculatePercentage(value);

            // Both latest properties are set before either is sent, so while either Send runs both
            // properties already hold the elements from this call.
            LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated = new EpsPdschTransmissionDistributionBlockCountCw0Accumulated(utcTime, ProviderInstanceIdentity, value);
            LatestEpsPdschTransmissionDistributionCw0Accumulated = new EpsPdschTransmissionDistributionCw0Accumulated(utcTime, ProviderInstanceIdentity, percentages);

            // The block count element is always sent before the percentage element.
            Send(LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated);
            Send(LatestEpsPdschTransmissionDistributionCw0Accumulated);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Each element has its own guard, so only an element whose latest instance is still in
            // context is sent again as out of context. Block count goes first, matching the order
            // in Create.
            CreateBlockCountOutOfContext(utcTime);
            CreatePercentageOutOfContext(utcTime);
        }

        /// <summary>
        /// Creates the block count out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        private void CreateBlockCountOutOfContext(UtcTime utcTime)
        {
            // Send out of context information element if the provider is not already in an offline state.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated))
            {
                // The value-less element replaces the latest block count, so a later check tests
                // it and not the last counts.
                LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated = new EpsPdschTransmissionDistributionBlockCountCw0Accumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionBlockCountCw0Accumulated);
            }
        }

        /// <summary>
        /// Creates the percentage out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        private void CreatePercentageOutOfContext(UtcTime utcTime)
        {
            // Send out of context information element if the provider is not already in an offline state.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionCw0Accumulated))
            {
                // The value-less element replaces the latest percentages, so a later check tests
                // it and not the last distribution.
                LatestEpsPdschTransmissionDistributionCw0Accumulated = new EpsPdschTransmissionDistributionCw0Accumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionCw0Accumulated);
            }
        }
    }
}
