/*
 * Holds a read-only list of nullable bytes, one window offset per neighbor, and reads an entry by
 * key as an integer or as text after mapping the key through ConvertKey.
 */
#region Using directives

using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	public sealed partial class EvdoNeighborSetWindowOffset : InformationElement<EvdoNeighborSetWindowOffset, ReadOnlyCollection<Byte?>>
	{
		#region InformationElement<EvdoNeighborSetWindowOffset, TRaw>

		public override Int32? ToInt32(Int32 key, Unit unit)
		{
			if(!IsValid(key, unit))
			{
				return null;
			}
					
			// ConvertKey maps the caller's key to the list position. A missing byte gives null,
			// and a present one such as 12 is returned as the integer 12.
			Byte? raw = Value[ConvertKey(key)];

			return raw.HasValue ? (Int32?) raw.Value : null;
		}

		public override String ToString(Int32 key, Unit unit)
		{
			// An invalid key and a null entry both end up as an empty string.
			Int32? value = ToInt32(key, unit);

			return value != null ? value.ToString() : string.Empty;
		}

		#endregion
	}
}
