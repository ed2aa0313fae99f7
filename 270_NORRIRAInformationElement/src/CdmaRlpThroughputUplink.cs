/*
 * Turns an uplink throughput value into text or a number in a requested unit. It returns an empty
 * string or null when IsValid fails.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaRlpThroughputUplink : InformationElement<CdmaRlpThroughputUplink, Throughput>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return String.Empty;
            }

            // Text comes from Throughput.ToString(unit), not from the invariant-culture double
            // used by the downlink element. Formatting therefore follows that method.
            return this.Value.ToString(unit);
        }

        /// <summary>
        /// Returns null for an invalid key or unit; otherwise the value is converted into the
        /// requested unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToDouble(unit);
            }

            return null;
        }
    }
}
