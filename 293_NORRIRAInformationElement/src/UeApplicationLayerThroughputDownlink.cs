using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element concerning downlink throughput at the UE application layer.
    /// </summary>
    public sealed partial class UeApplicationLayerThroughputDownlink : InformationElement<UeApplicationLayerThroughputDownlink, Throughput>
    {
        #region Information element
        /// <summary>
        /// Converts this UE application layer throughput value to a string.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A string value if this is valid; otherwise an empty string.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Unlike the TCP throughput elements, this class does not override IsValid. Validity
            // rests on the base check alone, and the throughput value's own IsValid is not
            // consulted.
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }
        /// <summary>
        /// Converts this UE application layer throughput value to a double.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A double value if this is valid; otherwise null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid element yields null rather than a number, so callers can tell a missing
            // throughput from zero.
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value.ToDouble(unit);
        }
        #endregion
    }
}
