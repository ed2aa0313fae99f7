/*
 * Converts the LTE downlink handover interruption time, held as a Duration, to a number or to text
 * in the requested unit; the number is null and the text empty when IsValid rejects the key and
 * unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    
    public sealed partial class EpsMacDownlinkHandoverInterruptionTime : InformationElement<EpsMacDownlinkHandoverInterruptionTime, Duration>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? (double?)Value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit, 1);
            }

            return string.Empty;
        }
    }
}
