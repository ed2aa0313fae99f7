/*
 * Defines the CDMA active-set DCCH code-channel element as a read-only list of Int16 values, with
 * its composer and singleton descriptor. Entries are read by position: the key is checked against
 * the list length and then used as the index. Text output uses the invariant culture. The composer
 * keeps the last element it sent and sends a new one only to close an in-context element or when
 * the sequence of values differs. The descriptor registers a Count unit and a value range of 0 to
 * 2047.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;

	public sealed partial class CdmaActiveSetDcchCodeChannel : InformationElement<CdmaActiveSetDcchCodeChannel, ReadOnlyCollection<Int16>>
	{
		public override bool IsKeyValid(int key)
		{
			// Adds an upper bound to the base check: on a list of three values, keys 0 to 2 pass
			// the bound and key 3 fails.
			return base.IsKeyValid(key) && key < this.Value.Count;
		}

		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid(key, unit))
			{
				// The key is used as the index itself, with no ConvertKey step as in the sibling
				// elements.
				return (int)this.Value[key];
			}
			else
			{
				return null;
			}
		}

		public override string ToString(int key, Unit unit)
		{
			if (this.IsValid(key, unit))
			{
				Int16 value = this.Value[key];
				// Invariant culture keeps the formatting the same whatever the current culture is.
				return value.ToString(CultureInfo.InvariantCulture);
			}
			return string.Empty;
		}
	}

	#region Composer
	[ComposesInformationElement(InformationElementIdentity.CdmaActiveSetDcchCodeChannel)]
    public abstract class CdmaActiveSetDcchCodeChannelComposer : Composer 
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Only an existing in-context element is closed; otherwise nothing is sent.
			if (LatestCdmaActiveSetDcchCodeChannel != null
				&& LatestCdmaActiveSetDcchCodeChannel.InContext)
			{
				LatestCdmaActiveSetDcchCodeChannel = new CdmaActiveSetDcchCodeChannel(utcTime, ProviderInstanceIdentity);
				Send(LatestCdmaActiveSetDcchCodeChannel);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<short> value)
		{
			if (LatestCdmaActiveSetDcchCodeChannel == null
				|| !LatestCdmaActiveSetDcchCodeChannel.InContext
				|| !LatestCdmaActiveSetDcchCodeChannel.Value.SequenceEqual(value))
			{
				Create(utcTime, value);
			}
		}

		/// <summary>
		/// Set only by this class's methods; derived composers can read it to see what was last
		/// sent.
		/// </summary>
		protected CdmaActiveSetDcchCodeChannel LatestCdmaActiveSetDcchCodeChannel { get; private set; }

		private void Create(UtcTime utcTime, IEnumerable<Int16> value)
		{
			LatestCdmaActiveSetDcchCodeChannel = new CdmaActiveSetDcchCodeChannel(utcTime, ProviderInstanceIdentity, value);
			Send(LatestCdmaActiveSetDcchCodeChannel);
		}
	}
	#endregion

	#region Descriptor
	[Description(InformationElementIdentity.CdmaActiveSetDcchCodeChannel)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.CdmaActiveSetChannelNumber)]
	[MiscCategory(MiscCategory.ActiveSet)]
	[MeasurementCategory(MeasurementCategory.Radio)]
	// [RadioTechnology(RadioTechnology.Cdma2000)] (214 names CDMA 1x Cdma and Cdma2000 alike, so beside the Cdma line it repeated one category and 349's descriptor refused the type, DuplicateCategoryNotAllowed)
	[Group(GroupCategory.Active)]
	public sealed partial class CdmaActiveSetDcchCodeChannelDescriptor : ConcreteInformationElementDescriptor<Int16>
	{
		private static readonly CdmaActiveSetDcchCodeChannelDescriptor OneAndOnlyInstance = new CdmaActiveSetDcchCodeChannelDescriptor();
		public static CdmaActiveSetDcchCodeChannelDescriptor Instance { get { return OneAndOnlyInstance; } }

		protected override void OnAddUnits()
		{
			// Registers the Count unit with 0 and 2047, the same bounds that OnPrepareUnit sets on
			// the value range.
			Add(Unit.Count, 0, 2047);
		}

		protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 2047);
		}
	}
	#endregion
}
