/*
 * Holds a VSQI score as a double and formats it as text with two decimals, independent of culture.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVsqi : InformationElement<StreamingVsqi, double>
    {
        public override string ToString(int key, Unit unit)
        {
	        // For example, 3.456 becomes "3.46".
	        return IsValid() ? Vsqi.ToString("F2", CultureInfo.InvariantCulture) : string.Empty;
        }

        public double Vsqi
        {
            get { return Value; }
        }
    }
}
