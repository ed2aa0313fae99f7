/*
 * Holds a read-only collection of doubles addressed by key as an index. A key is accepted only if
 * the base check passes and the key lies below the collection's count.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoActiveSetSinr :
        InformationElement<EvdoActiveSetSinr, ReadOnlyCollection<Double>>
    {
        public override Boolean IsKeyValid(Int32 key)
        {
            // The && short-circuits, so Count is read only after the base check passes. With three
            // values, key 3 fails because 3 < 3 is false.
            return base.IsKeyValid(key) && key < this.Value.Count;
        }

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // Value[key] is indexed only after IsValid(key, unit) returns true.
            return this.IsValid(key, unit) ? (Double?)this.Value[key] : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[key].ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
