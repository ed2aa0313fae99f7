/*
 * Holds a read-only list of paired bands per GSM neighbor and offers only a text reading. An entry
 * counts as valid when the base accepts the key, the key is within the list count, and the entry
 * is not null.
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
	public sealed partial class GsmNeighborBand : InformationElement<GsmNeighborBand, ReadOnlyCollection<PairedBand>>
	{
		#region InformationElement<GsmNeighborBand, ReadOnlyCollection<PairedBand>>

		public override bool IsValid(int key, Unit unit)
		{
			// A null band makes the key invalid, even when the base check passes.
			return base.IsValid(key, unit) ? Value[key] != null : false;
		}

		public override bool IsKeyValid(Int32 key)
		{
			return base.IsKeyValid(key) && this.Value.Count > key;
		}

		public override String ToString(Int32 key, Unit unit)
		{
			// Because IsValid rejects null entries, ToString is called only on a present band.
			return IsValid(key, unit) ? this.Value[key].ToString() : string.Empty;
		}

		#endregion
	}
}
