/*
 * Normalized received signal level element wrapping a GsmSignalStrength. It is valid only when the
 * base check and the wrapped value's own IsValid both hold. ToInt32 and ToString hand the unit
 * conversion to that value.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class NormalizedReceivedSignalLevel : InformationElement<NormalizedReceivedSignalLevel, GsmSignalStrength>
    {
		public override bool IsValid(int key, Unit unit)
		{
			return base.IsValid(key, unit) && this.Value.IsValid;
		}
		
		public override int? ToInt32(int key, Unit unit)
		{
			if (!this.IsValid(key, unit)) return null;
			var value = this.Value.ToInt16(unit);
			// A valid level whose conversion in the given unit gives no number still returns null.
			return value.HasValue ? (int?)(int)value.Value : null;
		}
		
		public override string ToString(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? this.Value.ToString(unit) : String.Empty;
		}
    }
}
