/*
 * Element holding a single integer as its value.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaPhysicalChannelRepetitionPeriodDownlink : InformationElement<TdscdmaPhysicalChannelRepetitionPeriodDownlink, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The key does not index anything; IsValid alone decides between Value and null, and
            // ToString maps null to an empty string.
            return IsValid(key, unit) ? Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return ToInt32(key, unit)?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
