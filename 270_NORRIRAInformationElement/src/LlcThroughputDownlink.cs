/*
 * Holds the downlink LLC throughput as a Throughput value. Throughput's own IsValid flag gates the
 * conversions, which pass the requested unit on to Throughput.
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
	public sealed partial class LlcThroughputDownlink : InformationElement<LlcThroughputDownlink, Throughput>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			// Valid only when the base check passes and the Throughput value reports itself valid.
			// A false result from the base short-circuits, so Value.IsValid is not read.
			return
				base.IsValid(key, unit)
				? Value.IsValid
				: false;
		}
		public override System.Nullable<System.Double> ToDouble(System.Int32 key, Unit unit)
		{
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
