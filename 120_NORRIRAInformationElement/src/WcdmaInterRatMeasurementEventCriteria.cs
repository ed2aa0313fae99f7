/*
 * Represents configured event criteria for UMTS inter-RAT measurements as a keyed read-only list
 * of strings. It also supplies the composer that emits both the criteria and the inter-RAT
 * event-name element. The descriptor attributes sit on the element class itself. The composer's
 * latest-element properties can be read publicly but are set privately. Each of the two lists is
 * tracked separately and sent only on change, and an empty list becomes an out-of-context element.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element containing the configured event criteria (timeout or inactivity) for UMTS inter-RAT
    /// measurements.
    /// </summary>
    [Group(Domain.Refinement.GroupCategory.Event)]
    [MiscCategory(Domain.Refinement.MiscCategory.Mobility)]
    [RadioTechnology(RadioTechnology.Umts)]
    [Description(InformationElementIdentity.WcdmaInterRatMeasurementEventCriteria)]
    [MultiplePropertyAccessor(PropertyAccessorType.Key, InformationElementDimensionIdentity.Channel)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class
        WcdmaInterRatMeasurementEventCriteria :
            InformationElement<WcdmaInterRatMeasurementEventCriteria, ReadOnlyCollection<string>>
    {
        /// <summary>
        /// The range check comes before indexing: with a list of four, key 5 returns false before
        /// Value is read.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override string ToString(int key, Unit unit)
        {
            // Yields invariant-culture text for a valid key, or an empty string otherwise.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        private static bool IsElementValid(string p)
        {
            return !string.IsNullOrEmpty(p);
        }

        private bool IsKeyInRange(int key)
        {
            // Accepts 1 through Value.Count, so key 0 is rejected.
            return key > 0 && key <= Value.Count;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Converts to string[] to match the ContractType attribute on this class.
            return new InformationElementContract<string[]>(this, () => Value.ToArray());
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaInterRatMeasurementEventCriteria)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaInterRatMeasurementEventName)]
    public abstract class WcdmaInterRatMeasurementEventComposer : Composer
    {
        /// <summary>
        /// Any caller can read this, but only this composer's methods write it. Every criteria
        /// comparison uses it as the reference.
        /// </summary>
        public WcdmaInterRatMeasurementEventCriteria LatestWcdmaInterRatMeasurementEventCriteria { get; private set; }

        public WcdmaInterRatMeasurementEventName LatestWcdmaInterRatMeasurementEventName { get; private set; }

        /// <summary>
        /// Any throws on a null collection. Because SequenceEqual compares in order, [x, y] after
        /// [x, y] sends nothing, while [y, x] sends a new element.
        /// </summary>
        protected void CreateEventCriteriaIfChanged(UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any())
            {
                if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterRatMeasurementEventCriteria)
                    || !LatestWcdmaInterRatMeasurementEventCriteria.Value.SequenceEqual(value))
                {
                    LatestWcdmaInterRatMeasurementEventCriteria = new WcdmaInterRatMeasurementEventCriteria(utcTime,
                        ProviderInstanceIdentity,
                        value);
                    Send(LatestWcdmaInterRatMeasurementEventCriteria);
                }
            }
            else
            {
                // An empty list sends an out-of-context element, but only if the latest one is in
                // context.
                CreateEventCriteriaOutOfContext(utcTime);
            }
        }

        protected void CreateEventCriteriaOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterRatMeasurementEventCriteria))
            {
                LatestWcdmaInterRatMeasurementEventCriteria = new WcdmaInterRatMeasurementEventCriteria(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaInterRatMeasurementEventCriteria);
            }
        }

        /// <summary>
        /// Mirrors the criteria logic for names, using LatestWcdmaInterRatMeasurementEventName as
        /// its own reference.
        /// </summary>
        protected void CreateEventNameIfChanged(UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any())
            {
                if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterRatMeasurementEventName)
                    || !LatestWcdmaInterRatMeasurementEventName.Value.SequenceEqual(value))
                {
                    LatestWcdmaInterRatMeasurementEventName = new WcdmaInterRatMeasurementEventName(utcTime, ProviderInstanceIdentity, value);
                    Send(LatestWcdmaInterRatMeasurementEventName);
                }
            }
            else
            {
                CreateEventNameOutOfContext(utcTime);
            }
        }

        protected void CreateEventNameOutOfContext(UtcTime utcTime)
        {
            // Repeated calls send at most once until an in-context element is stored again.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterRatMeasurementEventName))
            {
                LatestWcdmaInterRatMeasurementEventName = new WcdmaInterRatMeasurementEventName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaInterRatMeasurementEventName);
            }
        }
    }
}
