/*
 * Turns one collection of accumulated PUSCH block counts into two elements: the raw counts and
 * their percentage distribution. The class is marked as composing both element identities. Create
 * sends the counts first and then the percentages derived from the same collection, and both carry
 * the same timestamp. CreateOutOfContext checks each stored element separately and sends a
 * valueless replacement for each one that InformationElement.IsNotNullAndInContext accepts. The
 * two private properties are the only state, and each method writes a property before sending its
 * element.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountAccumulated)]
    public abstract class EpsPuschTransmissionDistributionAccumulatedComposer : Composer
    {
        /// <summary>
        /// Backs LatestEpsPuschTransmissionDistributionAccumulated, the percentage element, even
        /// though the name has no Accumulated suffix.
        /// </summary>
        private EpsPuschTransmissionDistributionAccumulated latestEpsPuschTransmissionDistribution;
        /// <summary>
        /// Backs LatestEpsPuschTransmissionDistributionBlockCountAccumulated, the raw block-count
        /// element.
        /// </summary>
        private EpsPuschTransmissionDistributionBlockCountAccumulated latestEpsPuschTransmissionDistributionBlockCountAccumulated;

        /// <summary>
        /// Send the block counts, then calculate the percentage distribution and send it.
        /// </summary>
        /// <param name="utcTime">Time stamp of information element creation time.</param>
        /// <param name="value">Block counts.</param>
        protected void Create(UtcTime utcTime, ICollection<int> value)
        {
            // The block-count element receives the collection exactly as passed in. The same
            // collection is then read again for the percentages.
            LatestEpsPuschTransmissionDistributionBlockCountAccumulated = new EpsPuschTransmissionDistributionBlockCountAccumulated(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschTransmissionDistributionBlockCountAccumulated);

            // ComposerUtility.CalculatePercentage derives the distribution from the counts, and
            // the result must suit the element's double?[] contract.
            LatestEpsPuschTransmissionDistributionAccumulated = new EpsPuschTransmissionDistributionAccumulated(utcTime, ProviderInstanceIdentity, ComposerUtility.CalculatePercentage(value));
            Send(LatestEpsPuschTransmissionDistributionAccumulated);
        }

        /// <summary>
        /// The two checks do not depend on each other, so one element may be sent without the other
        /// if only one stored element passes. This method sends the percentage element first, the
        /// reverse of the order in Create.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschTransmissionDistributionAccumulated))
            {
                LatestEpsPuschTransmissionDistributionAccumulated = new EpsPuschTransmissionDistributionAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschTransmissionDistributionAccumulated);
            }

            // A null stored block-count element, as before any Create, sends nothing here.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschTransmissionDistributionBlockCountAccumulated))
            {
                LatestEpsPuschTransmissionDistributionBlockCountAccumulated = new EpsPuschTransmissionDistributionBlockCountAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschTransmissionDistributionBlockCountAccumulated);
            }
        }

        protected EpsPuschTransmissionDistributionAccumulated LatestEpsPuschTransmissionDistributionAccumulated
        {
            get
            {
                return latestEpsPuschTransmissionDistribution;
            }
            private set
            {
                latestEpsPuschTransmissionDistribution = value;
            }
        }

        protected EpsPuschTransmissionDistributionBlockCountAccumulated LatestEpsPuschTransmissionDistributionBlockCountAccumulated
        {
            get
            {
                return latestEpsPuschTransmissionDistributionBlockCountAccumulated;
            }
            private set
            {
                latestEpsPuschTransmissionDistributionBlockCountAccumulated = value;
            }
        }
    }
}
