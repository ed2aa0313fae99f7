/*
 * Converts the stored Throughput to a number or to text in the requested unit; an invalid element
 * yields null or an empty string, and key is ignored.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRfchBitrate : InformationElement<CdmaRfchBitrate, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }
    }
}
