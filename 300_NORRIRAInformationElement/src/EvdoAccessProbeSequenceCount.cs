/*
 * Holds an access probe sequence count as a byte. It converts the byte to an int or
 * invariant-culture text, and returns null or an empty string when the element is not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;


//Access probe sequence count
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoAccessProbeSequenceCount : InformationElement<EvdoAccessProbeSequenceCount, byte>
    {
        #region implements InformationElement<EvdoAccessProbeSequenceCount, byte>

        public override int? ToInt32(int key, Unit unit)
        {
            // Widening keeps the value exactly: a Value of 12 returns 12. Key and unit are
            // ignored.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid element gives an empty string instead of a number.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
