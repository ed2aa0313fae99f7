/*
 * Holds a read-only list of bytes and reads one entry per key. The key is converted through the
 * base class, and any index outside the list counts as invalid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;

    public sealed partial class EvdoFingerRpcCellIndex : NORRIRA.Refinement.InformationElement.InformationElement<EvdoFingerRpcCellIndex, ReadOnlyCollection<byte>>
    {
        public override bool IsKeyValid(int key)
        {
            int num = base.ConvertKey(key);
            // The index must fall within the list: with three entries, only converted keys 0, 1
            // and 2 pass, while -1 and 3 are rejected.
            return ((base.IsKeyValid(key) && (num >= 0)) && (num < base.Value.Count));
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The byte widens to int, so values from 0 to 255 come back unchanged.
                return new int?(base.Value[base.ConvertKey(key)]);
            }
            return null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value[base.ConvertKey(key)].ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
