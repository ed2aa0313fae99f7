/*
 * Holds an integer count of received PDUs, exposing it as a nullable Int32 or as invariant-culture
 * text when valid.
 */
#region Using Directives



#endregion Using Directives

namespace NORRIRA.InformationElement
{
	#region Using Directives

using System;
using System.Globalization;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

	#endregion Using Directives


	public sealed partial class TdscdmaReceivedPduNumber : InformationElement<TdscdmaReceivedPduNumber, Int32>
	{
		#region InformationElement Members

		public override Nullable<Int32> ToInt32( Int32 key, Unit unit )
		{
			// Key and unit do not affect the result.
			return IsValid() ? new Nullable<Int32>(Value) : null;
		}

		#endregion InformationElement Members

		#region InformationElementBaseClasses Members

		public override String ToString( Int32 key, Unit unit )
		{
			// An invalid element gives an empty string instead of a number.
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
		}

		#endregion InformationElementBaseClasses Members
	}
}
