/*
 * Base for composers of EvdoDrcRateRequestedTotalAverage elements. Create stores the new
 * throughput-valued element as the latest element and sends it. CreateOutOfContext sends an
 * element with no value only when the shared helper reports that the latest element is not null
 * and is in context. The latest element is kept in a property that only this class can set.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoDrcRateRequestedTotalAverage)]
    public abstract class EvdoDrcRateRequestedTotalAverageComposer : Composer
    {
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Each call always sends; no value is compared with the previous one.
            LatestEvdoDrcRateRequestedTotalAverage = new EvdoDrcRateRequestedTotalAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoDrcRateRequestedTotalAverage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does the same null and InContext check that sibling composers write out inline.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoDrcRateRequestedTotalAverage))
            {
                LatestEvdoDrcRateRequestedTotalAverage = new EvdoDrcRateRequestedTotalAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoDrcRateRequestedTotalAverage);
            }
        }

        /// <summary>
        /// Derived composers read this to see what was sent last.
        /// </summary>
        protected EvdoDrcRateRequestedTotalAverage LatestEvdoDrcRateRequestedTotalAverage
        {
            get;
            private set;
        }
    }
}
