using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GSM Timeslot information element
    /// </summary>
    public sealed partial class GsmTimeslot : InformationElement<GsmTimeslot, byte>
    {
        /// <summary>
        /// Value as an integer
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid element yields null rather than 0, so a missing value is not mistaken for
            // timeslot 0. The byte widens to int without loss.
            return IsValid() ? Value : default(int?);
        }

        /// <summary>
        /// Value as a string in invariant culture
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
