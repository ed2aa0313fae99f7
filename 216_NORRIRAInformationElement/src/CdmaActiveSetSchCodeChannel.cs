/*
 * Holds a read-only list of Int16 code channel values and reads one entry by key, as an int or as
 * invariant-culture text. It returns an empty nullable or String.Empty when the key or unit fails
 * validation.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaActiveSetSchCodeChannel
        : NORRIRA.Refinement.InformationElement.InformationElement<CdmaActiveSetSchCodeChannel, ReadOnlyCollection<System.Int16>>
    {
        #region Public method
        public override bool IsKeyValid(int key)
        {
             // Adds an upper bound to the base check: with two entries, key 1 passes and key 2
             // fails, which keeps the indexers below inside the list.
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
        
        public override string ToString(int key, DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Invariant culture gives text independent of locale, so 1500 always becomes
                // "1500".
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
