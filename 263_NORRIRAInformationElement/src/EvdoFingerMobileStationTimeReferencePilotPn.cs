/*
 * Exposes a stored 16-bit reading as a nullable int or as invariant-culture text, giving null or
 * an empty string when the base element is invalid; key and unit are not used.
 */
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoFingerMobileStationTimeReferencePilotPn : NORRIRA.Refinement.InformationElement.InformationElement<EvdoFingerMobileStationTimeReferencePilotPn, short>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            int? nullable;
            if (base.IsValid())
            {
                // Widening from short to int cannot overflow, so every stored value, negatives
                // included, converts exactly.
                nullable = new int?((int) base.Value);
            }
            else
            {
                nullable = null;
            }
            return nullable;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            short value = base.Value;
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
