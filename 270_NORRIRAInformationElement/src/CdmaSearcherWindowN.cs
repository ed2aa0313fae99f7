/*
 * Reports the byte value of this element as an int or an invariant-culture string, returning null
 * or empty when not valid.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    public sealed partial class CdmaSearcherWindowN : InformationElement<CdmaSearcherWindowN, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid()
                ? (int) Value
                : (int?) null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits identical under any machine locale.
            return IsValid()
                ? Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
