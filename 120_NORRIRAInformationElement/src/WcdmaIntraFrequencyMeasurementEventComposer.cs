/*
 * Turns incoming collections of intra-frequency event names and event criteria into information
 * elements, sending one only when the collection differs from the last one sent. The two kinds are
 * tracked separately, each with its own latest element that its IfChanged method compares against
 * and replaces. An empty collection is routed to the OutOfContext method of the same kind. That
 * method sends an element built without a value only if IsNotNullAndInContext accepts the latest
 * element. Derived composers call these methods and may read the latest elements, but cannot
 * assign them.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement (InformationElementIdentity.WcdmaIntraFrequencyMeasurementEventName)]
    [ComposesInformationElement (InformationElementIdentity.WcdmaIntraFrequencyMeasurementEventCriteria)]
    public abstract class WcdmaIntraFrequencyMeasurementEventComposer : Composer
    {
        protected void CreateEventCriteriaIfChanged (UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any ())
            {
                // A resend is skipped only when the latest element is accepted and holds the same
                // strings in the same order. ["A","B"] after ["A","B"] sends nothing, while
                // ["B","A"] sends.
                if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementEventCriteria) && LatestWcdmaIntraFrequencyMeasurementEventCriteria.Value.SequenceEqual (value)))
                {
                    LatestWcdmaIntraFrequencyMeasurementEventCriteria = new WcdmaIntraFrequencyMeasurementEventCriteria (utcTime, ProviderInstanceIdentity, value);
                    Send (LatestWcdmaIntraFrequencyMeasurementEventCriteria);
                }
            }
            else
            {
                // Empty input is never stored as a value here.
                CreateEventCriteriaOutOfContext (utcTime);
            }
        }

        protected void CreateEventCriteriaOutOfContext (UtcTime utcTime)
        {
            // If no criteria element has been sent yet, or the latest one is rejected, nothing is
            // sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementEventCriteria))
            {
                LatestWcdmaIntraFrequencyMeasurementEventCriteria = new WcdmaIntraFrequencyMeasurementEventCriteria (utcTime, ProviderInstanceIdentity);
                Send (LatestWcdmaIntraFrequencyMeasurementEventCriteria);
            }
        }

        /// <summary>
        /// Null until the first criteria element is sent. Only the two criteria methods assign it,
        /// each time together with Send.
        /// </summary>
        protected WcdmaIntraFrequencyMeasurementEventCriteria LatestWcdmaIntraFrequencyMeasurementEventCriteria { get; private set; }

        protected void CreateEventNameIfChanged (UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any ())
            {
                // SequenceEqual on the latest value runs only after IsNotNullAndInContext accepts
                // it.
                if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementEventName) && LatestWcdmaIntraFrequencyMeasurementEventName.Value.SequenceEqual (value)))
                {
                    LatestWcdmaIntraFrequencyMeasurementEventName = new WcdmaIntraFrequencyMeasurementEventName (utcTime, ProviderInstanceIdentity, value);
                    Send (LatestWcdmaIntraFrequencyMeasurementEventName);
                }
            }
            else
            {
                // An empty names collection takes the value-less path instead of being sent as a
                // value.
                CreateEventNameOutOfContext (utcTime);
            }
        }

        protected void CreateEventNameOutOfContext (UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaIntraFrequencyMeasurementEventName))
            {
                LatestWcdmaIntraFrequencyMeasurementEventName = new WcdmaIntraFrequencyMeasurementEventName (utcTime, ProviderInstanceIdentity);
                Send (LatestWcdmaIntraFrequencyMeasurementEventName);
            }
        }

        /// <summary>
        /// This is the name baseline, kept apart from the criteria, so a change in one kind never
        /// triggers a send of the other.
        /// </summary>
        protected WcdmaIntraFrequencyMeasurementEventName LatestWcdmaIntraFrequencyMeasurementEventName { get; private set; }
    }
}
