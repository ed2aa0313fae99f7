namespace NORRIRA.InformationElement
{
	using System;
	using Microsoft.Practices.Unity;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Represents HS-PDSCH throughput measurement
	/// </summary>
	public sealed partial class HsMacPduReceiveRate : InformationElement<HsMacPduReceiveRate, Throughput>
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
