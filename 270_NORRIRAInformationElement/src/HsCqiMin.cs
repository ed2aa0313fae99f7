/*
 * ToInt32 returns the stored integer only when IsValid accepts the key and unit, and null
 * otherwise. ToString builds on it, giving invariant-culture digits such as "12", or an empty
 * string when the request is invalid.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;

	public sealed partial class HsCqiMin: InformationElement<HsCqiMin, Int32>
	{
		public override string ToString(Int32 key, Unit unit)
		{
			var value = ToInt32(key, unit);
			return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}
		public override Int32? ToInt32(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? new Int32?(this.Value) : null;
		}
	}
}
