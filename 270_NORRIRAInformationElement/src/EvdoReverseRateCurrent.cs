/*
 * Gives the EVDO reverse rate current throughput as a double or as text in the requested unit. It
 * returns null or an empty string when IsValid fails, and the key is ignored.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoReverseRateCurrent : InformationElement<EvdoReverseRateCurrent, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? (double?)Value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }
    }
}
