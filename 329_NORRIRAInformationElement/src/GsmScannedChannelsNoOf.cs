/*
 * Holds a GSM scanned channel count as an int and renders it as text or as a number. The key and
 * unit arguments are ignored, and an invalid element yields an empty string or null.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Definition, Information Element.
    /// <para>
    /// Purpose, Information Element.
    /// </para>
    /// <para>
    /// Usage, Information Element.
    /// </para>
    /// </summary>
    public sealed partial class GsmScannedChannelsNoOf : InformationElement<GsmScannedChannelsNoOf, int>
    {
        #region Information Element Implementation

        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                // Invariant culture keeps the text the same on every machine: a value of 12 gives
                // "12" in any locale.
                return Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid())
            {
                return Value;
            }
            // Null, not zero, marks an invalid count, so callers can tell it apart from a real
            // count of 0.
            return null;
        }
        #endregion
    }
}
