/*
 * Sends EVDO reverse rate power amplifier limit elements only when something changed, and keeps
 * the latest element sent. CreateIfChanged is the only method here that sends a valued element.
 * CreateOutOfContext sends an element with no value only after an element that still reports
 * InContext. Both methods replace the remembered element before calling Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseRatePowerAmplifierLimit)]
    public abstract class EvdoReverseRatePowerAmplifierLimitComposer : Composer
    {
        private EvdoReverseRatePowerAmplifierLimit latestEvdoReverseRatePowerAmplifierLimit;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoReverseRatePowerAmplifierLimit != null && LatestEvdoReverseRatePowerAmplifierLimit.InContext)
            {
                LatestEvdoReverseRatePowerAmplifierLimit = new EvdoReverseRatePowerAmplifierLimit(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoReverseRatePowerAmplifierLimit);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Throughput value)
        {
            // The tests short-circuit in this order, so Value is compared only on an existing
            // element that is in context. For example, if the last element is in context and its
            // value compares equal to the new one, nothing is sent. A value that compares as
            // different is sent and becomes the latest.
            if (LatestEvdoReverseRatePowerAmplifierLimit == null ||
                !LatestEvdoReverseRatePowerAmplifierLimit.InContext ||
                LatestEvdoReverseRatePowerAmplifierLimit.Value.CompareTo(value) != 0)
            {
                LatestEvdoReverseRatePowerAmplifierLimit = new EvdoReverseRatePowerAmplifierLimit(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEvdoReverseRatePowerAmplifierLimit);
            }
        }

        protected EvdoReverseRatePowerAmplifierLimit LatestEvdoReverseRatePowerAmplifierLimit
        {
            get
            {
                return latestEvdoReverseRatePowerAmplifierLimit;
            }

            private set
            {
                latestEvdoReverseRatePowerAmplifierLimit = value;
            }
        }
    }
}
