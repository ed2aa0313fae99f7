/*
 * Holds a read-only list of nullable 16-bit window sizes per neighbor and reads an entry by key as
 * an integer or as text, going through ConvertKey to find the list position.
 */
#region Using directives

using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	public sealed partial class EvdoNeighborSetWindowSize : InformationElement<EvdoNeighborSetWindowSize, ReadOnlyCollection<Int16?>>
	{
		#region InformationElement<EvdoNeighborSetWindowSize, TRaw>

		public override Int32? ToInt32(Int32 key, Unit unit)
		{
			if(!IsValid(key, unit))
			{
				return null;
			}
					
			// The entry is looked up by ConvertKey(key). Null passes through as null, and a value
			// like 64 is widened to Int32.
			Int16? raw = Value[ConvertKey(key)];

			return raw.HasValue ? (Int32?) raw.Value : null;
		}

		public override String ToString(Int32 key, Unit unit)
		{
			// An empty string covers both an invalid key and a missing size.
			Int32? value = ToInt32(key, unit);

			return value != null ? value.ToString() : string.Empty;
		}

		#endregion
	}
}
