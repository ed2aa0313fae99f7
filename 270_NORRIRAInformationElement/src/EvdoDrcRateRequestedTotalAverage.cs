/*
 * Converts a total-average throughput element for output. Both methods ignore key and give null or
 * an empty string when the element is not valid.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoDrcRateRequestedTotalAverage : InformationElement<EvdoDrcRateRequestedTotalAverage, Throughput>
    {
        /// <summary>
        /// Example: for a valid element, the stored throughput is converted to the requested unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// An invalid element gives an empty string instead of null.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return String.Empty;
            }

            return Value.ToString(unit);
        }
    }
}
