/*
 * Converts the byte value of an EpsDrxShortCycleTimer element to an int or to invariant-culture
 * text. It returns null or an empty string when IsValid rejects the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxShortCycleTimerIdentity">EpsDrxShortCycleTimer</see>.</para>
    /// </summary>
    public sealed partial class EpsDrxShortCycleTimer : InformationElement<EpsDrxShortCycleTimer, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (! IsValid(key, unit))
                return null;
            // The byte widens implicitly to int, so a value of 16 comes back as 16.
            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (! IsValid(key, unit))
                return string.Empty;
            // The invariant culture keeps the digits independent of the thread culture.
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
