/*
 * Holds a list of byte thresholds, read by index, and the composer that emits it. Readers get null
 * or an empty string when IsValid rejects the key or unit. The composer sends an element only on
 * first use, after context loss, or when the list changes, and it stores each element before
 * sending. The shared descriptor restricts the single Integer unit to 0–62.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;

	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	public sealed partial class EpsCellTddThresholdXLowUtra : InformationElement<EpsCellTddThresholdXLowUtra, ReadOnlyCollection<byte>>
	{
		/// <summary>
		/// The byte widens to int?. Null means the key or unit was rejected, not that the entry is
		/// missing.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return null;
			}

			return this.Value[key];
		}

		/// <summary>
		/// Formats with invariant culture, so a stored 7 always becomes "7". A rejected key or unit
		/// yields an empty string.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}

			return this.Value[key].ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Bounds the key by the list length on top of the base check. With four entries, key 3
		/// passes this test and key 4 fails.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key) && key < this.Value.Count;
		}
	}	

	[ComposesInformationElement(InformationElementIdentity.EPS_Cell_TDD_Threshold_X_Low_UTRA)]
	public abstract class EpsCellTddThresholdXLowUtraComposer:Composer
	{
        /// <summary>
        /// Only an in-context stored element triggers a send, so consecutive calls emit one
        /// out-of-context element at most.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsCellTddThresholdXLowUtra != null && this.LatestEpsCellTddThresholdXLowUtra.InContext)
            {
				this.LatestEpsCellTddThresholdXLowUtra = new EpsCellTddThresholdXLowUtra(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellTddThresholdXLowUtra);
            }
        }

        /// <summary>
        /// Order matters in SequenceEqual, so {5, 9} after {9, 5} sends a new element. Value is
        /// read only on an in-context element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            if (this.LatestEpsCellTddThresholdXLowUtra == null || !this.LatestEpsCellTddThresholdXLowUtra.InContext || !this.LatestEpsCellTddThresholdXLowUtra.Value.SequenceEqual(value))
            {
                // Built and sent inline. Assigning first keeps LatestEpsCellTddThresholdXLowUtra
                // equal to the last element sent.
                this.LatestEpsCellTddThresholdXLowUtra = new EpsCellTddThresholdXLowUtra(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsCellTddThresholdXLowUtra);
            }
        }

		protected EpsCellTddThresholdXLowUtra LatestEpsCellTddThresholdXLowUtra { get; private set; }
	}	

	[Description(InformationElementIdentity.EPS_Cell_TDD_Threshold_X_Low_UTRA)]
	[Group(GroupCategory.NetworkParameter)]
	[MeasurementCategory(MeasurementCategory.NetworkParameter)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.LTEInformationElement)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexedItemProperty, InformationElementDimensionIdentity.LTE_CELL_ITERATION)]
	[RadioTechnology(RadioTechnology.LTE)]
	public sealed partial class EpsCellTddThresholdXLowUtraDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Created once when the type initializes and returned by Instance every time.
		/// </summary>
		private static readonly EpsCellTddThresholdXLowUtraDescriptor OneAndOnlyInstance = new EpsCellTddThresholdXLowUtraDescriptor();

		public static EpsCellTddThresholdXLowUtraDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected sealed override void OnAddUnits()
		{
			// Registers the Integer unit with both the minimum and the maximum options, using the
			// 0–62 limits that OnPrepareUnit repeats.
			this.Add(Unit.Integer, 0, 62, NORRIRA.DataModel.UnitOptions.Minimum | NORRIRA.DataModel.UnitOptions.Maximum);
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Keeps the prepared unit's range identical to the registered limits.
			unitDescriptor.ValueRange.Set(0, 62);
		}
	}
}
