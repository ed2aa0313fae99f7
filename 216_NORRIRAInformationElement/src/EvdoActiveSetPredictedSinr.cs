using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The EVDO Active Set Sinr Information Element. The value is in dB.
    /// </summary>
    public sealed partial class EvdoActiveSetPredictedSinr : InformationElement<EvdoActiveSetPredictedSinr, double>
    {
        #region InformationElement<double> Members

        /// <summary>
        /// Returns the value as a Double, or null if it is not valid.
        /// </summary>
        public override Double? ToDouble(int key, Unit unit)
        {
            return this.IsValid() ? (double?)Value : null;
        }

        /// <summary>
        /// Returns the value as a String, or an empty String if it is not valid.
        /// </summary>
        public override String ToString(int key, Unit unit)
        {
            return this.IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
