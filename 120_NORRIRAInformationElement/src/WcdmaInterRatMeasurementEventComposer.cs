/*
 * Turns incoming collections of inter-RAT event criteria and event names into information
 * elements, sending one only when it differs from the last one sent. Each kind keeps its own
 * latest element, which its IfChanged method compares against and then replaces. An empty input
 * goes to the matching OutOfContext method, which sends an element built without a value, but only
 * if IsNotNullAndInContext still accepts the latest element. Subclasses call these methods and can
 * read the latest elements but cannot set them.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement (InformationElementIdentity.WcdmaInterRatMeasurementEventCriteria)]
    [ComposesInformationElement (InformationElementIdentity.WcdmaInterRatMeasurementEventName)]
    public abstract class WcdmaInterRatMeasurementEventComposer : Composer
    {
        protected void CreateEventCriteriaIfChanged (UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any ())
            {
                // SequenceEqual compares position by position, so ["A","B"] arriving after
                // ["B","A"] counts as a change and is sent. It is evaluated only after
                // IsNotNullAndInContext accepts the latest element.
                if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaInterRatMeasurementEventCriteria) && LatestWcdmaInterRatMeasurementEventCriteria.Value.SequenceEqual (value)))
                {
                    LatestWcdmaInterRatMeasurementEventCriteria = new WcdmaInterRatMeasurementEventCriteria (utcTime, ProviderInstanceIdentity, value);
                    Send (LatestWcdmaInterRatMeasurementEventCriteria);
                }
            }
            else
            {
                // An empty collection is never wrapped as a value; it takes the value-less path
                // instead.
                CreateEventCriteriaOutOfContext (utcTime);
            }
        }

        protected void CreateEventCriteriaOutOfContext (UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaInterRatMeasurementEventCriteria))
            {
                LatestWcdmaInterRatMeasurementEventCriteria = new WcdmaInterRatMeasurementEventCriteria (utcTime, ProviderInstanceIdentity);
                Send (LatestWcdmaInterRatMeasurementEventCriteria);
            }
        }

        /// <summary>
        /// Holds the last criteria element sent, or null before the first send. It is the baseline
        /// for both criteria methods.
        /// </summary>
        protected WcdmaInterRatMeasurementEventCriteria LatestWcdmaInterRatMeasurementEventCriteria { get; private set; }

        protected void CreateEventNameIfChanged (UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any ())
            {
                // Same rule as for criteria: an in-order match with the latest name element
                // suppresses the send.
                if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaInterRatMeasurementEventName) && LatestWcdmaInterRatMeasurementEventName.Value.SequenceEqual (value)))
                {
                    LatestWcdmaInterRatMeasurementEventName = new WcdmaInterRatMeasurementEventName (utcTime, ProviderInstanceIdentity, value);
                    Send (LatestWcdmaInterRatMeasurementEventName);
                }
            }
            else
            {
                CreateEventNameOutOfContext (utcTime);
            }
        }

        /// <summary>
        /// A call made before any name element was sent does nothing.
        /// </summary>
        protected void CreateEventNameOutOfContext (UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestWcdmaInterRatMeasurementEventName))
            {
                LatestWcdmaInterRatMeasurementEventName = new WcdmaInterRatMeasurementEventName (utcTime, ProviderInstanceIdentity);
                Send (LatestWcdmaInterRatMeasurementEventName);
            }
        }

        /// <summary>
        /// Only the two name methods replace this, and each replacement is sent at the same time.
        /// </summary>
        protected WcdmaInterRatMeasurementEventName LatestWcdmaInterRatMeasurementEventName { get; private set; }
    }
}
