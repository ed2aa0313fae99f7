/*
 * Emits frequency-offset elements for one provider. Create wraps each offset with the given time
 * and ProviderInstanceIdentity, stores it as the latest and sends it, with no comparison against
 * the previous value. CreateOutOfContext reads that same stored element and sends a value-less
 * element only when the stored one is non-null and in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsAutomaticFrequencyControlAdjustedOffset)]
    public abstract class EpsAutomaticFrequencyControlAdjustedOffsetComposer : Composer
    {
        /// <summary>
        /// Shared by both methods: Create and CreateOutOfContext each replace it with whatever they
        /// send. Null until the first call.
        /// </summary>
        private EpsAutomaticFrequencyControlAdjustedOffset
            _latestEpsAutomaticFrequencyControlAdjustedOffset;

        protected EpsAutomaticFrequencyControlAdjustedOffset
            LatestEpsAutomaticFrequencyControlAdjustedOffset
        {
            get { return _latestEpsAutomaticFrequencyControlAdjustedOffset; }
            private set
            {
                _latestEpsAutomaticFrequencyControlAdjustedOffset = value;
            }
        }

        protected void Create(
            UtcTime utcTime,
            FrequencyOffset value
            )
        {
            // Sends even when the offset equals the previous one, unlike the CreateIfChanged
            // composers.
            LatestEpsAutomaticFrequencyControlAdjustedOffset = new EpsAutomaticFrequencyControlAdjustedOffset(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestEpsAutomaticFrequencyControlAdjustedOffset);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing has been sent yet, or the last element is not in context, the method
            // returns without sending or replacing anything.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAutomaticFrequencyControlAdjustedOffset))
                return;

            LatestEpsAutomaticFrequencyControlAdjustedOffset = new EpsAutomaticFrequencyControlAdjustedOffset(
                utcTime,
                ProviderInstanceIdentity);

            Send(LatestEpsAutomaticFrequencyControlAdjustedOffset);
        }
    }
}
