/*
 * Holds an access probe number as a byte. It converts that byte to an int or to invariant-culture
 * text, and returns null or an empty string when the element is not valid.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;



//Access probe number within probe sequence
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoAccessProbeNumber : InformationElement<EvdoAccessProbeNumber, byte>
    {
        #region implements InformationElement<EvdoAccessProbeNumber, byte>

        public override int? ToInt32(int key, Unit unit)
        {
            // Widens the byte, so a Value of 7 gives 7; key and unit are not used.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid element yields an empty string, not "0".
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
