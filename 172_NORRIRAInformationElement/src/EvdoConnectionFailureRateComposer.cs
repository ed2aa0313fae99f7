/*
 * Base for composers that emit EVDO connection failure rate elements, keeping the last one sent in
 * an auto-property. CreateIfChanged sends a new element when none is in context or the value
 * differs, and CreateOutOfContext sends an element built without a value while the latest one is
 * in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EvdoConnectionFailureRate)]
    public abstract class EvdoConnectionFailureRateComposer : Composer
    {
        protected EvdoConnectionFailureRate LatestEvdoConnectionFailureRate { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing has been sent yet, so there is nothing to take out of context.
            if (LatestEvdoConnectionFailureRate == null)
            {
                return;
            }

            if (LatestEvdoConnectionFailureRate.InContext)
            {
                LatestEvdoConnectionFailureRate = new EvdoConnectionFailureRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoConnectionFailureRate);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, PercentageValue value)
        {
            // Null is checked first so Value is never read on null; an equal value while in
            // context sends nothing.
            if (LatestEvdoConnectionFailureRate == null
                || !LatestEvdoConnectionFailureRate.InContext
                || LatestEvdoConnectionFailureRate.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, PercentageValue value)
        {
            // Stored before Send so the next comparison uses this value.
            LatestEvdoConnectionFailureRate = new EvdoConnectionFailureRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoConnectionFailureRate);
        }
    }
}
