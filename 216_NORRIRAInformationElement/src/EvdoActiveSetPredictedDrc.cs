using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The EVDO Active Set Drc Information Element.  This is the DRC sent
    /// by the phone to the network.
    /// </summary>
    public sealed partial class EvdoActiveSetPredictedDrc : InformationElement<EvdoActiveSetPredictedDrc, byte>
    {
        #region InformationElement<Int32> Members

        /// <summary>
        /// Returns the value as an Int32, or null if it is not valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns the value as a String, or an empty String if it is not valid.
        /// </summary>
        public override string ToString(int key, Unit unit)

        {
            return base.IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
