/*
 * Holds one byte reading as an information element and turns it into an invariant-culture string
 * or an int. When the base validity check fails, it gives an empty string or null instead.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    public sealed partial class AmpsSupplementalCodeChannel : NORRIRA.Refinement.InformationElement.InformationElement<AmpsSupplementalCodeChannel, byte>
    {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            byte value = base.Value;
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            // Widening a byte to an int cannot overflow, so every result lies between 0 and 255.
            return ((int)(base.Value));
        }
    }
}
