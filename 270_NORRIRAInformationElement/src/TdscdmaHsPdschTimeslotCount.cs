/*
 * Defines an information element carrying an integer count and an abstract composer that emits it
 * only on change. CreateIfChanged compares each new count with LatestTdscdmaHsPdschTimeslotCount
 * and sends only on a difference, and CreateOutOfContext sends a valueless element after an
 * in-context one.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
	public sealed partial class TdscdmaHsPdschTimeslotCount : InformationElement<TdscdmaHsPdschTimeslotCount, Int32>
	{
		public override Int32? ToInt32(int key, Unit unit)
		{
			// Null whenever the inherited IsValid fails, so callers cannot read a stale count.
			return IsValid(key, unit) ? (Int32?)Value : null;
		}

		public override string ToString(int key, Unit unit)
		{
			Int32? value = ToInt32(key, unit);

			// A count of 3 prints as "3"; an invalid element gives an empty string.
			return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
		}
	}
	
	[ComposesInformationElement(InformationElementIdentity.TdScdmaHsPdschTimeslotCount)]
	public abstract class TdscdmaHsPdschTimeslotCountComposer : Composer
	{
		protected TdscdmaHsPdschTimeslotCount LatestTdscdmaHsPdschTimeslotCount {get; private set;}
		
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(LatestTdscdmaHsPdschTimeslotCount != null && LatestTdscdmaHsPdschTimeslotCount.InContext)
			{
				LatestTdscdmaHsPdschTimeslotCount = new TdscdmaHsPdschTimeslotCount(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaHsPdschTimeslotCount);
			}
		}
		
		protected void CreateIfChanged(UtcTime utcTime, Int32 value)
		{
			// If the latest in-context count is 2, another 2 sends nothing, while 3 sends.
			if(LatestTdscdmaHsPdschTimeslotCount == null || !LatestTdscdmaHsPdschTimeslotCount.InContext || LatestTdscdmaHsPdschTimeslotCount.Value.CompareTo(value) != 0)
			{
				LatestTdscdmaHsPdschTimeslotCount = new TdscdmaHsPdschTimeslotCount(utcTime, ProviderInstanceIdentity, value);
				Send(LatestTdscdmaHsPdschTimeslotCount);
			}
		}
	}
}
