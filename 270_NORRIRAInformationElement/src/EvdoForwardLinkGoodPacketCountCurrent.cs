/*
 * Holds one count per part, read by integer key, where a key is accepted only if it indexes an
 * existing entry; reads return null or an empty string otherwise.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoForwardLinkGoodPacketCountCurrent :
        InformationElement<EvdoForwardLinkGoodPacketCountCurrent, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // With three stored counts, keys 0 to 2 pass and 3 fails; the base check runs first
            // and short-circuits before Value.Count is read.
            return base.IsKeyValid(key) && (this.Value.Count > key);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value[key];
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The invariant culture gives the same digits and sign on every machine.
                return this.Value[key].ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }
}
