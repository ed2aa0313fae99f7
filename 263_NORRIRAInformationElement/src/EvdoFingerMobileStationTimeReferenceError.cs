/*
 * Exposes a stored double reading as a nullable number or as text, returning null or an empty
 * string when the base element reports itself invalid.
 */
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoFingerMobileStationTimeReferenceError : NORRIRA.Refinement.InformationElement.InformationElement<EvdoFingerMobileStationTimeReferenceError, double>
    {
        /// <summary>
        /// The key and unit arguments are not used; the stored value is returned as it is.
        /// </summary>
        public override double? ToDouble(int key, NORRIRA.DataModel.Unit unit)
        {
            if (base.IsValid())
            {
                return new double?(base.Value);
            }
            return null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (base.IsValid())
            {
                // Invariant culture fixes the decimal separator, so -12.5 prints as "-12.5" on any
                // host locale.
                return base.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
    }
}
