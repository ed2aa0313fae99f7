/*
 * Holds the uplink LLC block error rate as a 32-bit integer element, the mirror of the downlink
 * one. Negative values are invalid, so ToInt32 returns null and ToString returns an empty string
 * for them.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

#pragma warning disable 436

namespace NORRIRA.InformationElement
{
	#region [[ Information Elements ]]

	public sealed partial class LlcBlockErrorRateUplink : InformationElement<LlcBlockErrorRateUplink, System.Int32>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			// Both the base check and Value >= 0 must hold, so a value of 0 is valid and -5 is
			// not.
			return base.IsValid(key, unit)
				&& (Value >= 0);
		}
		public override System.Nullable<System.Int32> ToInt32(System.Int32 key, Unit unit)
		{
			return IsValid() ? new Nullable<System.Int32>(Value) : new Nullable<System.Int32>();
		}
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}
	}

	#endregion

}
#pragma warning restore 436
