/*
 * Turns an antenna-correlation enum value into an integer or its display text, giving null or an
 * empty string when IsValid rejects the requested key and unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsAntennaCorrelation
        : InformationElement<EpsAntennaCorrelation, EpsAntennaCorrelationValue>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            // The cast gives the enum's underlying integer, not its text.
            return (int)(Value);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            return Value.StringValue();
        }
    }
}
