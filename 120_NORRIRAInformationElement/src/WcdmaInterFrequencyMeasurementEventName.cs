/*
 * Represents the configured event names for UMTS inter-frequency measurements as a read-only list
 * of strings read by key. A singleton descriptor rebuilds elements from a string[] contract. The
 * inter-frequency event composer creates and sends these elements, tracking the latest name
 * element alongside the criteria.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element containing the configured event names (timeout or inactivity) for UMTS inter-frequency
    /// measurements.
    /// </summary>
    public sealed partial class
        WcdmaInterFrequencyMeasurementEventName :
            InformationElement<WcdmaInterFrequencyMeasurementEventName, ReadOnlyCollection<string>>
    {
        /// <summary>
        /// Short-circuit order keeps Value from being indexed unless the key lies in 1 to
        /// Value.Count. The selected entry must also be non-empty.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override string ToString(int key, Unit unit)
        {
            // Gives the entry as invariant-culture text, or an empty string if IsValid rejects the
            // key or unit.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        private static bool IsElementValid(string p)
        {
            // A null or empty name makes its key invalid.
            return !string.IsNullOrEmpty(p);
        }

        private bool IsKeyInRange(int key)
        {
            // For a list of two names, keys 1 and 2 pass; 0 and 3 fail.
            return key > 0 && key <= Value.Count;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The string[] built here is what FromContract casts back to, so both sides must keep
            // the same contract type.
            return new InformationElementContract<string[]>(this, () => Value.ToArray());
        }
    }

    [Group(Domain.Refinement.GroupCategory.Event)]
    [MiscCategory(Domain.Refinement.MiscCategory.Mobility)]
    [RadioTechnology(RadioTechnology.Umts)]
    [Description(InformationElementIdentity.WcdmaInterFrequencyMeasurementEventName)]
    [MultiplePropertyAccessor(PropertyAccessorType.Key, InformationElementDimensionIdentity.Channel)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class WcdmaInterFrequencyMeasurementEventNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaInterFrequencyMeasurementEventNameDescriptor OneAndOnlyInstance;

        static WcdmaInterFrequencyMeasurementEventNameDescriptor()
        {
            OneAndOnlyInstance = new WcdmaInterFrequencyMeasurementEventNameDescriptor();
        }

        public static WcdmaInterFrequencyMeasurementEventNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(
            Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException if the contract is not
            // InformationElementContract<string[]>.
            return new WcdmaInterFrequencyMeasurementEventName(
                (InformationElementContract<string[]>)informationElementContract);
        }
    }
}
