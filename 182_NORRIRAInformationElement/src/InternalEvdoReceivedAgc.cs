/*
 * Returns the Int32 value of an EVDO received AGC element as a nullable int or as text, guarded by
 * IsValid(key, unit). An invalid element gives null or an empty string.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InternalEvdoReceivedAgc, 32858
    /// </summary>
    public sealed partial class InternalEvdoReceivedAgc : InternalInformationElement<InternalEvdoReceivedAgc, Int32>
    {
        /// <summary>
        /// ToInt32
        /// </summary>
        public override Int32? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value : (int?)null;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override String ToString(int key, Unit unit)
        {
            // Invariant culture keeps text such as "-75" independent of the machine's locale.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
