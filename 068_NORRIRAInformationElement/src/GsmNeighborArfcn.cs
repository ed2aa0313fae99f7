/*
 * Holds a read-only list of GSM ARFCN values per neighbor and reads one by key. Validity here
 * needs the base check, the key within the list count, and the entry's own IsValid, while
 * conversion to an integer goes through the entry's ToInt16.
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
	public sealed partial class GsmNeighborArfcn : InformationElement<GsmNeighborArfcn, ReadOnlyCollection<GsmArfcn>>
	{
		#region InformationElement<GsmNeighborArfcn, ReadOnlyCollection<GsmArfcn>>

		public override bool IsValid(int key, Unit unit)
		{
			// The base check runs first, so Value[key] is read only after it passes; the entry
			// must then also report IsValid.
			return base.IsValid(key, unit) ? Value[key].IsValid : false;
		}

		public override bool IsKeyValid(Int32 key)
		{
			// The key must also be below the list count, so with two entries key 2 is rejected.
			return base.IsKeyValid(key) && this.Value.Count > key;
		}

		public override Int32? ToInt32(Int32 key, Unit unit)
		{
			if(!IsValid(key, unit))
			{
				return null;
			}
					
			// ToInt16 may give null; that stays null instead of becoming 0.
			short? raw = Value[key].ToInt16();

			return raw.HasValue ? (Int32?) raw.Value : null;
		}

		public override String ToString(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? Value[key].ToString() : string.Empty;
		}
		
		#endregion
	}
}
