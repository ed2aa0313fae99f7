/*
 * Shows the CQI report mode enum value as its display string, or as an empty string when IsValid
 * rejects the key and unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCqiReportMode
        : InformationElement<EpsCqiReportMode, EpsCqiReportModeValue>
    {
        public override string ToString(int key, Unit unit)
        {
            return (IsValid(key, unit)) ? Value.StringValue() : string.Empty;
        }
    }
}
