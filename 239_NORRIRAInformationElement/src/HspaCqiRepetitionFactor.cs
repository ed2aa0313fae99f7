/*
 * Holds one byte value, so the key is only used for the IsValid check and both conversions return
 * that single value.
 */
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaCqiRepetitionFactor : NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.HspaCqiRepetitionFactor, byte>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }
            // A failed IsValid check gives null, and ToString gives an empty string for the same
            // case.
            return new int?((int)base.Value);
        }
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            byte b = base.Value;
            return b.ToString(CultureInfo.InvariantCulture);
        }
    }
}
