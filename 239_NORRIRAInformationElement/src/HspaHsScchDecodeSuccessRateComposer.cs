/*
 * Builds three related elements from per-carrier counts and sends them as a set: decode success
 * rate, success count and attempt count. Create always fills carrier 0 and adds carrier 1 only
 * when its data is complete, so each list has one or two entries in the same carrier order. The
 * latest element of each kind is kept in its own field. CreateOutOfContext checks each field on
 * its own and replaces only those still in context.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaHsScchDecodeSuccessCount)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaHsScchDecodeSuccessRate)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaHsScchDecodeAttemptCount)]
    public abstract class HspaHsScchDecodeSuccessRateComposer
        : Composer
    {
        /// <summary>
        /// These three fields are updated together by Create but can differ after
        /// CreateOutOfContext, which handles each one separately.
        /// </summary>
        private HspaHsScchDecodeSuccessRate latestHspaHsScchDecodeSuccessRate;

        private HspaHsScchDecodeSuccessCount latestHspaHsScchDecodeSuccessCount;

        private HspaHsScchDecodeAttemptCount latestHspaHsScchDecodeAttemptCount;

        protected void Create(UtcTime utcTime, int carrier0AttemptCount, int carrier0ValidCount, int? carrier1AttemptCount, int? carrier1ValidCount)
        {
            // Casting to double makes this a floating-point division, so 45 valid out of 50
            // attempts gives 0.9 instead of the integer result 0.
            var totalRate = new List<PercentageValue>
                                {
                                    new PercentageValue((double)carrier0ValidCount / carrier0AttemptCount, Unit.Percent)
                                };

            var totalValid = new List<int> { carrier0ValidCount };

            var totalAttempts = new List<int> { carrier0AttemptCount };

            // Carrier 1 is added only when both counts are present and attempts are above zero.
            // For example, attempts of 0 or null with a valid count of 3 leave every list with the
            // single carrier-0 entry.
            if (carrier1AttemptCount != null && carrier1ValidCount != null && carrier1AttemptCount > 0)
            {
                // Carrier 1
                totalRate.Add(new PercentageValue((double)carrier1ValidCount / (int)carrier1AttemptCount, Unit.Percent));
                // These casts only unwrap the nullable values, which the check above has already
                // confirmed are present.
                totalValid.Add((int)carrier1ValidCount);
                totalAttempts.Add((int)carrier1AttemptCount);
            }

            // All three elements are built before any is sent, so when the first Send runs, every
            // field already refers to this sample.
            this.LatestHspaHsScchDecodeSuccessRate = new HspaHsScchDecodeSuccessRate(utcTime, this.ProviderInstanceIdentity, totalRate);

            this.LatestHspaHsScchDecodeSuccessCount = new HspaHsScchDecodeSuccessCount(utcTime, this.ProviderInstanceIdentity, totalValid);

            this.LatestHspaHsScchDecodeAttemptCount = new HspaHsScchDecodeAttemptCount(utcTime, this.ProviderInstanceIdentity, totalAttempts);

            // Send order is rate, then success count, then attempt count.
            this.Send(this.LatestHspaHsScchDecodeSuccessRate);

            this.Send(this.LatestHspaHsScchDecodeSuccessCount);

            this.Send(this.LatestHspaHsScchDecodeAttemptCount);
        }

        /// <summary>
        /// Each element is checked on its own, so a field that is null or already out of context
        /// sends nothing while the others still can.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsScchDecodeSuccessRate))
            {
                this.LatestHspaHsScchDecodeSuccessRate = new HspaHsScchDecodeSuccessRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaHsScchDecodeSuccessRate);
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsScchDecodeSuccessCount))
            {
                this.LatestHspaHsScchDecodeSuccessCount = new HspaHsScchDecodeSuccessCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaHsScchDecodeSuccessCount);
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsScchDecodeAttemptCount))
            {
                this.LatestHspaHsScchDecodeAttemptCount = new HspaHsScchDecodeAttemptCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaHsScchDecodeAttemptCount);
            }
        }

        /// <summary>
        /// The private setters mean only this class replaces the latest elements; derived composers
        /// can read them but not change them.
        /// </summary>
        protected HspaHsScchDecodeSuccessRate LatestHspaHsScchDecodeSuccessRate
        {
            get
            {
                return this.latestHspaHsScchDecodeSuccessRate;
            }

            private set
            {
                this.latestHspaHsScchDecodeSuccessRate = value;
            }
        }

        protected HspaHsScchDecodeSuccessCount LatestHspaHsScchDecodeSuccessCount
        {
            get
            {
                return this.latestHspaHsScchDecodeSuccessCount;
            }

            private set
            {
                this.latestHspaHsScchDecodeSuccessCount = value;
            }
        }

        protected HspaHsScchDecodeAttemptCount LatestHspaHsScchDecodeAttemptCount
        {
            get
            {
                return this.latestHspaHsScchDecodeAttemptCount;
            }

            private set
            {
                this.latestHspaHsScchDecodeAttemptCount = value;
            }
        }
    }
}
