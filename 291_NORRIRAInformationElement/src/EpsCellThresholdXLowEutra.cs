/*
 * Gives indexed access to a byte list. A key is valid only if the base check accepts it and it is
 * below Value.Count. An invalid key or unit yields null from ToInt32 and an empty string from
 * ToString, which formats with the invariant culture.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellThresholdXLowEutra : InformationElement<EpsCellThresholdXLowEutra, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;
            var v = Value[key];
            return v.ToString(CultureInfo.InvariantCulture);
        }

        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
                return key < Value.Count;
            return false;
        }
    }
}
