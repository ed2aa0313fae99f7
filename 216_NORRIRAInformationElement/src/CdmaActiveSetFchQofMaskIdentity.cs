/*
 * Holds a read-only list of bytes and reads single entries by key, as an int or as
 * invariant-culture text, giving an empty result whenever the key or unit fails validation.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaActiveSetFchQofMaskIdentity
        : NORRIRA.Refinement.InformationElement.InformationElement<CdmaActiveSetFchQofMaskIdentity, ReadOnlyCollection<System.Byte>>
    {
        #region Public method
        public override bool IsKeyValid(int key)
        {
            // Adds an upper bound to the base check: with three entries, keys 0–2 pass and 3
            // fails, so the indexers below stay inside the list.
            return base.IsKeyValid(key) && key < base.Value.Count;
        }
        
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return new Nullable<int>((System.Int32)(base.Value[key]));
            }
            else
            {
                return new Nullable<int>();
            }
        }
        
        /// <summary>
        /// Invariant culture keeps the text independent of locale, so byte 2 always gives "2"; an
        /// invalid key or unit gives String.Empty rather than null.
        /// </summary>
        public override string ToString(int key, DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value[key].ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion
        
    }
    
}
