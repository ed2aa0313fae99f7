/*
 * Holds the downlink LLC block error rate as a 32-bit integer element. Negative values count as
 * invalid, and invalid readings come out as null or as an empty string.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;


namespace NORRIRA.InformationElement
{
	#region [[ Information Elements ]]
	public sealed partial class LlcBlockErrorRateDownlink : InformationElement<LlcBlockErrorRateDownlink, System.Int32>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			// Adds a non-negative check to the base validity, so -1 is rejected even when the base
			// accepts it.
			return base.IsValid(key, unit)
				&& (Value >= 0);
		}
		public override System.Nullable<System.Int32> ToInt32(System.Int32 key, Unit unit)
		{
			return IsValid() ? new Nullable<System.Int32>(Value) : new Nullable<System.Int32>();
		}
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			// Invariant culture keeps the text independent of locale, so 12 renders as "12".
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}
	}
	#endregion

}
