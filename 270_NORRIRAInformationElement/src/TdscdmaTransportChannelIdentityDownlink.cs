/*
 * Reads one transport channel identity per index from a read-only integer list. A key is valid
 * only when it lies below the list's count and its entry is not 0xff. When the element is out of
 * context or the key is invalid, reads return null or an empty string.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaTransportChannelIdentityDownlink : InformationElement<TdscdmaTransportChannelIdentityDownlink, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // Adds an upper bound to the base check; with 3 entries, key 2 passes and key 3 fails.
            return base.IsKeyValid(key) && key < Value.Count;
        }

        public override bool IsValid(int key, Unit unit)
        {
            // Because IsKeyValid runs before the indexer and && short-circuits, Value[key] is only
            // read for a key that is in range.
            return base.IsValid(key, unit) && IsKeyValid(key) && (Value[key] != 0xff);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int? i = null;
            if (InContext && this.IsValid(key, unit))
            {
                i = Value[key];
            }

            return i;
        }

        public override string ToString(int key, Unit unit)
        {
            return InContext && this.IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
