/*
 * Converts the boolean EpsDrxShortCycleEnabled value to a number or to text. It returns null or an
 * empty string when IsValid fails.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxShortCycleEnabledIdentity">EpsDrxShortCycleEnabled</see>.</para>
    /// </summary>
    public sealed partial class EpsDrxShortCycleEnabled : InformationElement<EpsDrxShortCycleEnabled, bool>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (! IsValid(key, unit))
            {
                return null;
            }
            // true maps to 1 and false to 0, matching the 0 to 1 range that its descriptor
            // declares.
            return Value ? 1 : 0;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? ConvertToString(Value) : string.Empty;
        }
        private static string ConvertToString(bool enabled)
        {
            // This produces the same digits as ToInt32, so the text and number outputs agree.
            return enabled ? @"1" : @"0";
        }
    }
}
