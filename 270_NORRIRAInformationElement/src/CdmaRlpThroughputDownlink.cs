/*
 * Turns a downlink throughput value into a number or text in a requested unit. It yields null or
 * an empty string when IsValid rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaRlpThroughputDownlink : InformationElement<CdmaRlpThroughputDownlink, Throughput>
    {
        public override double? ToDouble(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The stored Throughput converts itself to the unit the caller asked for.
                return this.Value.ToDouble(unit);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            double? value = this.ToDouble(key, unit);
            return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
