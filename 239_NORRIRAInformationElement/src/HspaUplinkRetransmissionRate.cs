/*
 * Holds a PercentageValue as an information element and reports it as a number or as text in a
 * requested unit, using PercentageValue's own conversions.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines an information element <see cref="HspaUplinkRetransmissionRate" />
    /// </summary>
    public sealed partial class HspaUplinkRetransmissionRate : InformationElement<HspaUplinkRetransmissionRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // Null stands for a key or unit that IsValid rejects, and ToString uses an empty
            // string for the same case.
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
