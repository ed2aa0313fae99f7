namespace NORRIRA.InformationElement
{
	using System;
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;

	public sealed partial class HsDschBler : InformationElement<HsDschBler, Double>
	{
		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? new Double?(this.Value) : null;
		}
		public override String ToString(Int32 key, Unit unit)
		{
			if(IsValid(key, unit))
			{
				var value = ToDouble(key, unit);
				return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
			}
			return String.Empty;
		}
	}
}
