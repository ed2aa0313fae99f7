using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GSM Training Sequence Code information element
    /// </summary>
    public sealed partial class GsmTrainingSequenceCode : InformationElement<GsmTrainingSequenceCode, byte>
    {
        /// <summary>
        /// Value as an integer
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid element yields null rather than 0, so a missing training sequence code is
            // not mistaken for code 0.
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
