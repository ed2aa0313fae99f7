/*
 * Keeps one GsmCellIdentity per neighbor in list order. Validity comes from the base check plus
 * the entry's own IsValid. The integer and text forms come from the entry's ToInt32 and ToString,
 * and they are used only when the entry is valid.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element
    /// </summary>
    public sealed partial class GsmNeighborCellIdentity : InformationElement<GsmNeighborCellIdentity, ReadOnlyCollection<GsmCellIdentity>>
    {
        #region InformationElement Overrides
        public override bool IsValid(int key, Unit unit)
        {
            // An entry whose own IsValid is false makes its key invalid even though it is present
            // in the list.
            return base.IsValid(key, unit) && base.Value[key].IsValid;
        }

        public override bool IsKeyValid(int key)
        {
            // For a two-entry list, key 2 fails this check.
            return base.IsKeyValid(key) && key < base.Value.Count ;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // The conversion is delegated to the entry, so its result can itself be null.
            return IsValid(key, unit) ? base.Value[key].ToInt32() : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid entry yields an empty string.
            return IsValid(key, unit)? base.Value[key].ToString() : string.Empty;
        }
        #endregion
    }
}
