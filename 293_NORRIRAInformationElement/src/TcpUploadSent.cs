using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element concerning TCP upload sent.
    /// </summary>
    public sealed partial class TcpUploadSent : InformationElement<TcpUploadSent, FileSize>
    {
        #region Information element
        /// <summary>
        /// Converts this TCP upload sent value to a double.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A double value if this is valid; otherwise null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid element yields null rather than a number, so callers can tell a missing
            // amount from zero bytes.
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value.ToDouble(unit);
        }
        /// <summary>
        /// Converts this TCP upload sent value to a string.
        /// Key is ignored.
        /// </summary>
        /// <param name="key">Key is ignored.</param>
        /// <param name="unit">Unit of the value.</param>
        /// <returns>A string value if this is valid; otherwise an empty string.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }
            return Value.ToString(unit);
        }
        #endregion
    }
}
