/*
 * Holds a total count per part, indexed by key. A key is valid only when it is below the number of
 * stored totals, and invalid reads give null or an empty string.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoForwardLinkGoodPacketCountTotal :
        InformationElement<EvdoForwardLinkGoodPacketCountTotal, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // With two stored totals, key 1 passes and key 2 fails; Value.Count is read only when
            // the base check passes.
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
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Formats with the invariant culture so the text does not depend on the machine's
            // settings.
            return this.Value[key].ToString(CultureInfo.InvariantCulture);
        }
    }
}
