using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element concerning TCP download transfer time.
    /// </summary>
    public sealed partial class TcpDownloadTransferTime : InformationElement<TcpDownloadTransferTime, Duration>
    {
        #region Information element
        /// <summary>
        /// Converts this TCP download transfer time value to a double.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A double value if this is valid; otherwise null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid element yields null rather than a number, so a missing time is not
            // reported as zero.
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value.ToDouble(unit);
        }
        /// <summary>
        /// Converts this TCP download transfer time value to a string.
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
            return Value.ToString(unit, 1);
        }
        #endregion
    }
}
