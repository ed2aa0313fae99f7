/*
 * Holds a read-only list of doubles, one per container index, and reads a single entry as a number
 * or as text, keyed directly by list position.
 */
#region Using directives

using System;
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	public sealed partial class EvdoCandidateSetWindowCenter : InformationElement<EvdoCandidateSetWindowCenter, ReadOnlyCollection<double>>
	{
		#region InformationElement<EvdoCandidateSetWindowCenter, TRaw>

		/// <summary>
		/// A key passes only if the base accepts it and it is below the list count, so with three
		/// entries keys 0 to 2 pass and 3 fails.
		/// </summary>
		public override bool IsKeyValid(Int32 key)
		{
			return base.IsKeyValid(key) && this.Value.Count > key;
		}

		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return IsValid(key, unit) ? (Double?) this.Value[key] : null;
		}

		public override String ToString(Int32 key, Unit unit)
		{
			// Invariant culture keeps the text the same under any locale, so 1.5 never becomes
			// 1,5.
			return IsValid(key, unit) ? this.Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
		}

		#endregion
	}
}
