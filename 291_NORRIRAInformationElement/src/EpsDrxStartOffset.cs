/*
 * Converts the int value of an EpsDrxStartOffset element to an int or to invariant-culture text.
 * It yields null or an empty string when IsValid rejects the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxStartOffsetIdentity">EpsDrxStartOffset</see>.</para>
    /// </summary>
    public sealed partial class EpsDrxStartOffset : InformationElement<EpsDrxStartOffset, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // default(int?) is null, so an invalid request gives no number, while a valid one
            // returns Value unchanged.
            return IsValid(key, unit) ? Value : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
