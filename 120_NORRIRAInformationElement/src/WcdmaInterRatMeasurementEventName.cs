/*
 * Represents configured event names for UMTS inter-RAT measurements as a keyed read-only list of
 * strings. The inter-RAT event composer creates these elements, and they are serialized as a
 * string[] contract per the ContractType attribute.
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
    /// An information element containing the configured event names (timeout or inactivity) for UMTS inter-RAT
    /// measurements.
    /// </summary>
    [Group(Domain.Refinement.GroupCategory.Event)]
    [MiscCategory(Domain.Refinement.MiscCategory.Mobility)]
    [RadioTechnology(RadioTechnology.Umts)]
    [Description(InformationElementIdentity.WcdmaInterRatMeasurementEventName)]
    [MultiplePropertyAccessor(PropertyAccessorType.Key, InformationElementDimensionIdentity.Channel)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class
        WcdmaInterRatMeasurementEventName :
            InformationElement<WcdmaInterRatMeasurementEventName, ReadOnlyCollection<string>>
    {
        public override bool IsKeyValid(int key)
        {
            // Rejects keys outside 1 to Value.Count before indexing, then rejects null or empty
            // entries.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override string ToString(int key, Unit unit)
        {
            // Returns empty text whenever IsValid fails.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        private static bool IsElementValid(string p)
        {
            return !string.IsNullOrEmpty(p);
        }

        private bool IsKeyInRange(int key)
        {
            // With three names, key 3 is the last valid one and key 4 is rejected.
            return key > 0 && key <= Value.Count;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Produces a fresh string[] copy of the names for the contract.
            return new InformationElementContract<string[]>(this, () => Value.ToArray());
        }
    }
}
