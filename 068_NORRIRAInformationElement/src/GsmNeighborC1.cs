/*
 * Holds one short value per neighbor and hands each out by list index. Int16.MinValue counts as a
 * missing reading. IsKeyValid limits keys to the list's count. ToInt32 and ToString both go
 * through IsValid, so a missing or rejected entry yields null or an empty string instead of a
 * number.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmNeighborC1: InformationElement<GsmNeighborC1, ReadOnlyCollection<short>>
    {
        #region InformationElement Overrides
        public override bool IsValid(int key, Unit unit)
        {
            // The base check runs first, and the entry is only read if it passes.
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            // Int16.MinValue (-32768) marks a missing entry, so that value can never be reported
            // as a real reading.
            return base.Value[key] != Int16.MinValue;
        }

        public override bool IsKeyValid(int key)
        {
            // This adds an upper bound to the base rule; with three neighbors, key 3 is rejected
            // because keys 0 to 2 exist.
            return base.IsKeyValid(key) && base.Value.Count > key;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // The short widens to int without loss; for example, -12 becomes -12, and an invalid
            // entry becomes null.
            return IsValid(key, unit)? (Int32?)base.Value[key] : null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Invariant culture keeps the text the same on every machine; for example, -12
                // always gives "-12".
                return base.Value[key].ToString(CultureInfo.InvariantCulture);

            }
            else
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
