namespace NORRIRA.InformationElement
{
	using System;
	using Microsoft.Practices.Unity;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Represents NACK rate measurement of retransmissions
	/// </summary>
	public sealed partial class HsNackRate : InformationElement<HsNackRate,PercentageValue>
	{
		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? this.Value.ToDouble(unit) : null;
		}
		public override String ToString(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? this.Value.ToString(unit) : String.Empty;
		}	
	}
}
