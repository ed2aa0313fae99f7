/*
 * Holds the uplink LLC throughput as a Throughput value, the mirror of the downlink element.
 * Validity depends on both the base check and Throughput.IsValid.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

#pragma warning disable 436

namespace NORRIRA.InformationElement
{
	public sealed partial class LlcThroughputUplink : InformationElement<LlcThroughputUplink, Throughput>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			return
				base.IsValid(key, unit) && Value.IsValid;
		}
		public override System.Nullable<System.Double> ToDouble(System.Int32 key, Unit unit)
		{
			// Converts with the unit the caller asked for. An invalid reading gives an empty
			// nullable instead of a number.
			return
				IsValid(key, unit)
				? Value.ToDouble(unit)
				: new System.Nullable<System.Double>();
		}
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			return
				IsValid(key, unit)
				? Value.ToString(unit)
				: String.Empty;
		}
	}
}

#pragma warning restore 436
