/*
 * Base for composers of EvdoDrcRateRequested elements. Create stores a throughput-valued element
 * as the latest element and sends it. CreateOutOfContext sends an element with no value in place
 * of an in-context one. The protected LatestEvdoDrcRateRequested property carries the state that
 * these two methods share.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoDrcRateRequested)]
    public abstract class EvdoDrcRateRequestedComposer : Composer
    {
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Overwrites the previous latest element without checking whether its value has
            // changed.
            LatestEvdoDrcRateRequested = new EvdoDrcRateRequested(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoDrcRateRequested);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // There is no early return here; when this check fails the method simply does nothing.
            if((LatestEvdoDrcRateRequested != null) && (this.LatestEvdoDrcRateRequested.InContext))
            {
                LatestEvdoDrcRateRequested = new EvdoDrcRateRequested(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoDrcRateRequested);
            }
        }

        /// <summary>
        /// Stays null until the first Create or CreateOutOfContext call stores an element.
        /// </summary>
        protected EvdoDrcRateRequested LatestEvdoDrcRateRequested
        {
            get;
            private set;
        }
    }
}
