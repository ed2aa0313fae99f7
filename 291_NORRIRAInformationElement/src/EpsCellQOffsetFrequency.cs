/*
 * Stores a read-only list of short values, read by position. ToInt32 and ToString return entry key
 * only when IsValid accepts the key and unit. ToString formats with invariant culture, so a value
 * of -4 always renders as "-4".
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;

	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	public sealed partial class EpsCellQOffsetFrequency : InformationElement<EpsCellQOffsetFrequency, ReadOnlyCollection<short>>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return null;
			}

			return this.Value[key];
		}

		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}

			return this.Value[key].ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Also requires key below Value.Count, so with two entries key 2 is rejected before
		/// indexing.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key) && key < this.Value.Count;
		}
	}	
}
