/*
 * Holds a read-only list of GSM BSIC values per neighbor and reads one by key, either as an
 * integer through the entry's ToByte or as the entry's text. Validity requires the base check, the
 * key within the list count, and the entry's own IsValid. Both readers turn an
 * InvalidOperationException into null or an empty string instead of letting it propagate.
 */
#region Using directives

using System;
using System.Collections.ObjectModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	public sealed partial class GsmNeighborBsic : InformationElement<GsmNeighborBsic, ReadOnlyCollection<GsmBsic>>
	{
		#region InformationElement<GsmNeighborBsic, ReadOnlyCollection<GsmBsic>>

		public override bool IsValid(int key, Unit unit)
		{
			// The entry's own IsValid is consulted only after the base check passes.
			return base.IsValid(key, unit) ? Value[key].IsValid : false;
		}

		public override bool IsKeyValid(Int32 key)
		{
			// Keys at or above the list count are rejected.
			return base.IsKeyValid(key) && this.Value.Count > key;
		}

		public override Int32? ToInt32(Int32 key, Unit unit)
		{
			try
			{
				if(!IsValid(key, unit))
				{
					return null;
				}
					
				// A null ToByte result is returned as null; a value such as 5 becomes the integer
				// 5.
				var raw = Value[key].ToByte();

				return raw.HasValue ? (Int32?) raw.Value : null;
			}
			catch(InvalidOperationException)
			{
				// An InvalidOperationException raised while checking or converting gives null, as
				// an invalid key does.
				return null;
			}
		}

		public override String ToString(Int32 key, Unit unit)
		{
			try
			{
				return IsValid(key, unit) ? this.Value[key].ToString() : string.Empty;
			}
			catch(InvalidOperationException)
			{
				// The same exception during validation or formatting yields an empty string,
				// matching the invalid-key result.
				return string.Empty;
			}
		}
		
		#endregion
	}
}
