/*
 * Stores one short per neighbor in list order. Callers get values through ToInt32 or ToString, and
 * both first check IsValid. That check rejects entries equal to Int16.MinValue, and IsKeyValid
 * bounds each key by the list's count.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmNeighborC31 : InformationElement<GsmNeighborC31, ReadOnlyCollection<short>>
    {
        #region InformationElement Overrides
        public override bool IsValid(int key, Unit unit)
        {
            // The base check must pass before the entry is read.
            if (!base.IsValid(key, unit))
                return false;

            // An entry of -32768 is treated as missing rather than as a value.
            return base.Value[key] != Int16.MinValue;
        }

        public override bool IsKeyValid(int key)
        {
            // A key equal to Count, for example 4 in a four-entry list, fails.
            return base.IsKeyValid(key) && base.Value.Count > key;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // Invalid entries give null instead of a number.
            return IsValid(key, unit) ? (Int32?)base.Value[key] : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit)? base.Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
