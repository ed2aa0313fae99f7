/*
 * Holds one access probe count as a byte and renders it as a number or text. Both conversions
 * ignore the key and unit arguments. An invalid element yields null or an empty string rather than
 * a value.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;


//Access probe count
//number of access probes sent
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoAccessProbeCount : InformationElement<EvdoAccessProbeCount, byte>
    {
        #region implements InformationElement<EvdoAccessProbeCount, byte>

        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int without loss, so a Value of 200 returns 200; when IsValid
            // fails the result is null, not zero.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits the same on every machine, for example "200"; an
            // invalid element gives an empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
