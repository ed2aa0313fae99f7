using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element concerning TCP download throughput.
    /// </summary>
    public sealed partial class TcpDownloadThroughput : InformationElement<TcpDownloadThroughput, Throughput>
    {
        #region Information element
        /// <summary>
        /// Checks whether this information element is valid, or not.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>True if this is valid and the value is valid; otherwise false.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            // The base check runs first, so the throughput value is inspected only when the
            // element itself passes.
            if (!base.IsValid(key, unit))
            {
                return false;
            }
            if (!Value.IsValid)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Converts this TCP download throughput value to a double.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A double value if this is valid; otherwise null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Calls the override above, so an invalid throughput value also yields null.
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value.ToDouble(unit);
        }
        /// <summary>
        /// Converts this TCP download throughput value to a string.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A string value if this is valid; otherwise an empty string.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }
        #endregion


        #region Properties
        /// <summary>
        /// Gets TCP download throughput.
        /// </summary>
        public Throughput Throughput
        {
            get { return Value; }
        }
        #endregion
    }
}
