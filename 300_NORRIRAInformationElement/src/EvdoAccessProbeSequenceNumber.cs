/*
 * Holds an access probe sequence number as a byte. It returns the byte as an int or
 * invariant-culture text, and gives null or an empty string when IsValid reports the element as
 * not valid.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;



namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoAccessProbeSequenceNumber : InformationElement<EvdoAccessProbeSequenceNumber, byte>
    {
        #region implements InformationElement<EvdoAccessProbeSequenceNumber, byte>

        public override int? ToInt32(int key, Unit unit)
        {
            // A Value of 3 returns 3; the key and unit arguments are not consulted.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text stable across machines; an invalid element gives an
            // empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
