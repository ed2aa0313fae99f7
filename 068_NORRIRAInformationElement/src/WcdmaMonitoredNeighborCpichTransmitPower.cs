/*
 * Holds one short transmit-power value per monitored neighbour in a read-only list, addressed by
 * keys that start at 1. A key passes IsKeyValid only if the base check accepts it, it lies within
 * the list and its element is in range. ToInt32 and ToString return null or an empty string when
 * IsValid rejects the key or unit. For a contract, the list is copied into an array.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaMonitoredNeighborCpichTransmitPower : Refinement.InformationElement.InformationElement<WcdmaMonitoredNeighborCpichTransmitPower, ReadOnlyCollection<short>>
    {
        /// <summary>
        /// The range check runs before the element is read, so a key outside the list never indexes
        /// it. With 3 values, key 4 is rejected without any lookup.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(base.Value[base.ConvertKey(key)]);
        }

        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            return this.IsValid(key, unit) ? new int?(base.Value[base.ConvertKey(key)]) : null;
        }

        public override string ToString(int key, DataModel.Unit unit)
        {
            return this.IsValid(key, unit)
            ? base.Value[base.ConvertKey(key)].ToString(CultureInfo.InvariantCulture)
            : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract gets its value from ExtractArray, which copies the list into a new
            // array.
            return new InformationElementContract<short[]>(this, ExtractArray);
        }

        /// <summary>
        /// Copies the contract's array into a new list and wraps it as read-only.
        /// </summary>
        private static ReadOnlyCollection<short> AsReadOnlyCollection(InformationElementContract<short[]> contract)
        {
            var list = contract.Value.ToList();
            return list.AsReadOnly();
        }

        private short[] ExtractArray()
        {
            return base.Value.ToArray();
        }

        /// <summary>
        /// Valid keys are 1 to Count. Zero and negative keys are always rejected.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key <= 0 ? false : key <= base.Value.Count;
        }

        /// <summary>
        /// Accepts -31 to 50 inclusive. For example, -32 and 51 are both rejected.
        /// </summary>
        private static bool IsElementValid(short txpower)
        {
            return txpower >= -31 ? txpower <= 50 : false;
        }
    }
}
