/*
 * Builds and sends two uplink elements, the block error count and the first block error rate, and
 * remembers the last one of each that was sent. The Create methods wrap a value in a new element
 * stamped with the given time and ProviderInstanceIdentity, then pass it to Send. The OutOfContext
 * methods send an element without a value, but only when the remembered element of that kind
 * passes IsNotNullAndInContext. Before any Create call they therefore send nothing.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using PercentageValue = NORRIRA.Refinement.Utility.PercentageValue;
using HspaUplinkBlockErrorCountValue = NORRIRA.Refinement.Utility.HspaUplinkBlockErrorCountValue;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The two attributes declare both element identities that this composer produces.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkBlockErrorCount)]
    [ComposesInformationElement(InformationElementIdentity.HspaUplinkBlockErrorRateFirst)]
    public abstract class HspaUplinkBlockErrorRateFirstComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        protected void CreateCount(UtcTime utcTime, HspaUplinkBlockErrorCountValue value)
        {
            // Stored before sending, so the property holds what was last sent;
            // CreateCountOutOfContext tests it later.
            LatestHspaUplinkBlockErrorCount = new HspaUplinkBlockErrorCount(utcTime: utcTime, ProviderInstanceIdentity, value: value);
            Send(LatestHspaUplinkBlockErrorCount);
        }

        protected void CreateCountOutOfContext(UtcTime utcTime)
        {
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkBlockErrorCount))
            {
                // This element is built without a value, and it becomes the remembered element
                // that the next out-of-context check tests.
                LatestHspaUplinkBlockErrorCount = new HspaUplinkBlockErrorCount(utcTime: utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkBlockErrorCount);
            }
        }

        /// <summary>
        /// Only this class can set it; subclasses can only read it.
        /// </summary>
        protected HspaUplinkBlockErrorCount LatestHspaUplinkBlockErrorCount
        {
            get;
            private set;
        }

        protected void CreateBlockErrorRate(UtcTime utcTime, PercentageValue value)
        {
            // Follows the same store-then-send order as CreateCount, keeping the rate's own
            // remembered element separate from the count's.
            LatestHspaUplinkBlockErrorRateFirst = new HspaUplinkBlockErrorRateFirst(utcTime: utcTime, ProviderInstanceIdentity, value: value);
            Send(LatestHspaUplinkBlockErrorRateFirst);
        }

        protected void CreateBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkBlockErrorRateFirst))
            {
                LatestHspaUplinkBlockErrorRateFirst = new HspaUplinkBlockErrorRateFirst(utcTime: utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkBlockErrorRateFirst);
            }
        }

        protected HspaUplinkBlockErrorRateFirst LatestHspaUplinkBlockErrorRateFirst
        {
            get;
            private set;
        }
    }
}
