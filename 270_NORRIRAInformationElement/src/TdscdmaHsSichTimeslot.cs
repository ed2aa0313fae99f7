/*
 * Holds an HS-SICH timeslot number as an Int32 information element and gives it back as a number
 * or as text.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsSichTimeslot.
    /// </summary>
    public sealed partial class TdscdmaHsSichTimeslot :
        InformationElement<TdscdmaHsSichTimeslot, Int32>
    {
        /// <summary>
        /// Builds the text from ToInt32, so both outputs share one validity check.
        /// </summary>
        public override String ToString(Int32 key, DataModel.Unit unit)
        {
            Int32 count;
            // Empty here means IsValid rejected this key and unit.
            Nullable<Int32> value = ToInt32(key, unit);
            if (value.HasValue)
            {                count = value.Value;
            }
            else
            {
                // Invalid input yields empty text rather than "0".
                return String.Empty;
            }            return count.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Passes the stored integer through unchanged when valid.
        /// </summary>
        public override Nullable<Int32> ToInt32(Int32 key, DataModel.Unit unit)
        {            if (!IsValid(key, unit))
            {                return new Nullable<Int32>();
            }            return new Nullable<Int32>(Value);
        }
    }
}
