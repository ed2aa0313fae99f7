/*
 * Holds one byte pathloss value per monitored neighbour in a read-only list, addressed by keys
 * from 1 to Count. A key passes IsKeyValid only if the base check accepts it, it is in range and
 * its element is at least 30. ToInt32 and ToString give null or an empty string when IsValid
 * rejects the key or unit. For a contract, the list is copied into an array.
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
    public sealed partial class WcdmaMonitoredNeighborPathloss : Refinement.InformationElement.InformationElement<WcdmaMonitoredNeighborPathloss, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// The range check runs before the list is indexed, so an out-of-range key never reaches
        /// the lookup.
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
            return new InformationElementContract<byte[]>(this, ExtractArray);
        }

        /// <summary>
        /// Accepts keys 1 to Count. With an empty list, every key is rejected.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key <= 0 ? false : key <= base.Value.Count;
        }

        /// <summary>
        /// A byte can never exceed 255, so in effect only the lower bound applies: 29 is rejected
        /// and 30 is accepted.
        /// </summary>
        private static bool IsElementValid(byte pathloss)
        {
            return pathloss >= 30 ? pathloss <= 255 : false;
        }

        /// <summary>
        /// An out-of-context contract gives an empty list and its Value is never read.
        /// </summary>
        private static ReadOnlyCollection<byte> AsReadOnlyCollection(InformationElementContract<byte[]> values)
        {
            var list = new System.Collections.Generic.List<byte>();
            if (values.InContext)
            {
                list.AddRange(values.Value);
            }
            return list.AsReadOnly();
        }

        private byte[] ExtractArray()
        {
            // An empty list gives a new empty array rather than a copy.
            return base.Value.Count > 0 ? base.Value.ToArray() : new byte[0];
        }

    }
}
