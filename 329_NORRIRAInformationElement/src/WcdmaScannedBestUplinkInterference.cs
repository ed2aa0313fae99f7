/*
 * Holds the best uplink interference of each scanned channel as a read-only list of shorts, read
 * through keys 1 to Value.Count. Failed validation yields null from ToInt32 and an empty string
 * from ToString.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WcdmaScannedBestUplinkInterference : InformationElement<WcdmaScannedBestUplinkInterference, ReadOnlyCollection<short>>
    {
        public override bool IsKeyValid(int key)
        {
            // With two entries, keys 1 and 2 pass, while 0, negative keys and 3 are rejected
            // before the list is touched.
            return base.IsKeyValid(key) && key > 0 && key <= Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value[ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Formatting with the invariant culture gives the same text, for example -95, whatever
            // the current culture is.
            short value = Value[ConvertKey(key)];
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
