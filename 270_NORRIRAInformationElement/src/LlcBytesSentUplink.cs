/*
 * Holds the count of LLC bytes sent on the uplink as a 32-bit integer element. A negative count
 * makes it invalid, and then ToInt32 yields null and ToString yields an empty string.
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

	public sealed partial class LlcBytesSentUplink : InformationElement<LlcBytesSentUplink, System.Int32>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			return base.IsValid(key, unit)
				&& (Value >= 0);
		}
		public override System.Nullable<System.Int32> ToInt32(System.Int32 key, Unit unit)
		{
			return IsValid() ? new Nullable<System.Int32>(Value) : new Nullable<System.Int32>();
		}
		public override System.String ToString(System.Int32 key, Unit unit)
		{
			// Invariant culture formatting keeps the digits the same on every locale, so 1500
			// becomes "1500" with no group separator.
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}
	}

	#endregion

}
#pragma warning restore 436
