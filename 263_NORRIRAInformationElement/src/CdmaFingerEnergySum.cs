using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFingerEnergySum : InformationElement<CdmaFingerEnergySum, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return base.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            double singleValue = base.Value;

            // Invariant culture fixes the decimal separator as a dot.
            return singleValue.ToString(CultureInfo.InvariantCulture);
        }
    }
}
