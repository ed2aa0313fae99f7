/*
 * Holds the count of LLC bytes received on the downlink as a 32-bit integer element. Negative
 * counts are invalid, and invalid counts are reported as null from ToInt32 and as an empty string
 * from ToString.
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

	public sealed partial class LlcBytesReceivedDownlink : InformationElement<LlcBytesReceivedDownlink, System.Int32>
	{
		public override bool IsValid(System.Int32 key, Unit unit)
		{
			// A count of zero passes, but any negative value such as -1 fails even when the base
			// check succeeds.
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
