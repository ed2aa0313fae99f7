/*
 * Gives keyed access to a read-only collection of short segment values, returning each as an int
 * or an invariant-culture string. It converts the collection to a short array for its contract.
 * Requests that fail IsValid yield null or an empty string.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSchTimeslotSegment : InformationElement<WcdmaScannedSchTimeslotSegment, ReadOnlyCollection<short>>
    {
        /// <summary>
        /// Keys are 1-based on top of the base check: with three values, keys 1 to 3 pass and 0 or
        /// 4 fail.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && key > 0 && key <= base.Value.Count;
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return base.Value[base.ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value[base.ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
        }

        protected override global::NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<short[]>(this, () => base.Value.ToArray());
        }
    }
}
