/*
 * Represents the configured event criteria for UMTS inter-frequency measurements as a read-only
 * list of strings addressed by key. It also supplies the composer that emits both this element and
 * the matching event-name element. The composer keeps the last sent criteria and name elements in
 * separate properties and updates each one independently. A non-empty list is sent only when it
 * differs in order or content, and an empty list becomes an out-of-context element. The descriptor
 * singleton turns a string[] contract back into an element, mirroring ToContract.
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
    /// An information element containing the configured event criteria (timeout or inactivity) for UMTS inter-frequency
    /// measurements. 
    /// </summary>
    public sealed partial class
        WcdmaInterFrequencyMeasurementEventCriteria :
            InformationElement<WcdmaInterFrequencyMeasurementEventCriteria, ReadOnlyCollection<string>>
    {
        /// <summary>
        /// Checks run left to right and stop at the first failure, so the range test guards the
        /// Value index. With three strings, keys 1 to 3 reach IsElementValid, while 0 or 4 return
        /// false without indexing.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override string ToString(int key, Unit unit)
        {
            // Returns the string for the key in invariant-culture form, or an empty string when
            // IsValid rejects the key or unit.
            return this.IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : 
                string.Empty;
        }

        /// <summary>
        /// Null and empty strings count as absent entries.
        /// </summary>
        private static bool IsElementValid(string p)
        {
            return !string.IsNullOrEmpty(p);
        }

        /// <summary>
        /// Valid keys are 1 through Value.Count; zero and negatives are out of range.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key > 0 && key <= Value.Count;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Copies the list into a new string[] so the contract type matches the ContractType
            // attribute and the cast in FromContract.
            return new InformationElementContract<string[]>(this, () => Value.ToArray());
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaInterFrequencyMeasurementEventCriteria)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaInterFrequencyMeasurementEventName)]
    public abstract class WcdmaInterFrequencyMeasurementEventComposer : Composer
    {
        protected WcdmaInterFrequencyMeasurementEventCriteria LatestWcdmaInterFrequencyMeasurementEventCriteria { get; private set; }

        protected WcdmaInterFrequencyMeasurementEventName LatestWcdmaInterFrequencyMeasurementEventName { get; private set; }

        /// <summary>
        /// Any throws ArgumentNullException if value is null. SequenceEqual compares in order, so a
        /// latest of [a, b] and an input of [b, a] counts as a change and is sent, while [a, b]
        /// again is dropped.
        /// </summary>
        protected void CreateEventCriteriaIfChanged(UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any())
            {
                if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterFrequencyMeasurementEventCriteria) ||
                    !LatestWcdmaInterFrequencyMeasurementEventCriteria.Value.SequenceEqual(value))
                {
                    LatestWcdmaInterFrequencyMeasurementEventCriteria =
                        new WcdmaInterFrequencyMeasurementEventCriteria(utcTime, ProviderInstanceIdentity, value);
                    Send(LatestWcdmaInterFrequencyMeasurementEventCriteria);
                }
            }
            else
            {
                // An empty list means no criteria are configured, so the element leaves context
                // instead of carrying an empty list.
                CreateEventCriteriaOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Sends once per loss of context: a null or already out-of-context latest element
        /// suppresses the send.
        /// </summary>
        protected void CreateEventCriteriaOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterFrequencyMeasurementEventCriteria))
            {
                LatestWcdmaInterFrequencyMeasurementEventCriteria = new WcdmaInterFrequencyMeasurementEventCriteria(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaInterFrequencyMeasurementEventCriteria);
            }
        }

        /// <summary>
        /// Applies the same rules as the criteria method to the name element and its own latest
        /// state, so names and criteria change independently.
        /// </summary>
        protected void CreateEventNameIfChanged(UtcTime utcTime, ICollection<string> value)
        {
            if (value.Any())
            {
                if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterFrequencyMeasurementEventName) || 
                    !LatestWcdmaInterFrequencyMeasurementEventName.Value.SequenceEqual(value))
                {
                    LatestWcdmaInterFrequencyMeasurementEventName =
                        new WcdmaInterFrequencyMeasurementEventName(utcTime, ProviderInstanceIdentity, value);
                    Send(LatestWcdmaInterFrequencyMeasurementEventName);
                }
            }
            else
            {
                CreateEventNameOutOfContext(utcTime);
            }
        }

        protected void CreateEventNameOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaInterFrequencyMeasurementEventName))
            {
                LatestWcdmaInterFrequencyMeasurementEventName = new WcdmaInterFrequencyMeasurementEventName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaInterFrequencyMeasurementEventName);
            }
        }
    }

    [Group(Domain.Refinement.GroupCategory.Event)]
    [MiscCategory(Domain.Refinement.MiscCategory.Mobility)]
    [RadioTechnology(RadioTechnology.Umts)]
    [Description(InformationElementIdentity.WcdmaInterFrequencyMeasurementEventCriteria)]
    [MultiplePropertyAccessor(PropertyAccessorType.Key, InformationElementDimensionIdentity.Channel)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class WcdmaInterFrequencyMeasurementEventCriteriaDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaInterFrequencyMeasurementEventCriteriaDescriptor OneAndOnlyInstance;

        static WcdmaInterFrequencyMeasurementEventCriteriaDescriptor()
        {
            OneAndOnlyInstance = new WcdmaInterFrequencyMeasurementEventCriteriaDescriptor();
        }

        public static WcdmaInterFrequencyMeasurementEventCriteriaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(
            Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException for any contract that is not
            // InformationElementContract<string[]>.
            return new WcdmaInterFrequencyMeasurementEventCriteria(
                (InformationElementContract<string[]>)informationElementContract);
        }
    }
}
