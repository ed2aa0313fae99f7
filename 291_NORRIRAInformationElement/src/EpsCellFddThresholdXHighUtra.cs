/*
 * Holds a list of byte thresholds, read by index, and the composer that emits it. ToInt32 and
 * ToString return entry key only after IsValid accepts the key and unit; otherwise they return
 * null or an empty string. The composer sends an element only when the list changes or context is
 * lost, and stores it as the latest first. The shared descriptor declares a single Integer unit
 * limited to 0–62.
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

	public sealed partial class EpsCellFddThresholdXHighUtra : InformationElement<EpsCellFddThresholdXHighUtra, ReadOnlyCollection<byte>>
	{
		/// <summary>
		/// The byte entry widens implicitly to int?. Null signals a rejected key or unit rather
		/// than a stored value.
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
		/// Invariant culture keeps the text the same under any thread culture. A rejected key or
		/// unit gives an empty string, never null.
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
		/// Adds an upper bound to the base check. With three entries, key 2 passes this test and
		/// key 3 fails.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key) && key < this.Value.Count;
		}
	}	

	[ComposesInformationElement(InformationElementIdentity.EPS_Cell_FDD_Threshold_X_High_UTRA)]
	public abstract class EpsCellFddThresholdXHighUtraComposer:Composer
	{
        /// <summary>
        /// Does nothing unless the stored element is in context, so repeated calls send only one
        /// out-of-context element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsCellFddThresholdXHighUtra != null && this.LatestEpsCellFddThresholdXHighUtra.InContext)
            {
				this.LatestEpsCellFddThresholdXHighUtra = new EpsCellFddThresholdXHighUtra(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellFddThresholdXHighUtra);
            }
        }

        /// <summary>
        /// SequenceEqual compares entries in order, so {10, 20} against {20, 10} counts as a change
        /// and sends. Value is read only after the null and InContext tests pass.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            if (this.LatestEpsCellFddThresholdXHighUtra == null || !this.LatestEpsCellFddThresholdXHighUtra.InContext || !this.LatestEpsCellFddThresholdXHighUtra.Value.SequenceEqual(value))
            {
                this.Create(utcTime, value);
            }
        }

		protected EpsCellFddThresholdXHighUtra LatestEpsCellFddThresholdXHighUtra { get; private set; }

        private void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
			// Stored before sending, so the next comparison uses the list just sent.
			this.LatestEpsCellFddThresholdXHighUtra = new EpsCellFddThresholdXHighUtra(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsCellFddThresholdXHighUtra);
        }
	}	

	[Description(InformationElementIdentity.EPS_Cell_FDD_Threshold_X_High_UTRA)]
	[Group(GroupCategory.NetworkParameter)]
	[MeasurementCategory(MeasurementCategory.NetworkParameter)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.LTEInformationElement)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexedItemProperty, InformationElementDimensionIdentity.LTE_CELL_ITERATION)]
	[RadioTechnology(RadioTechnology.LTE)]
	public sealed partial class EpsCellFddThresholdXHighUtraDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Built once at type initialization and shared through Instance.
		/// </summary>
		private static readonly EpsCellFddThresholdXHighUtraDescriptor OneAndOnlyInstance = new EpsCellFddThresholdXHighUtraDescriptor();

		public static EpsCellFddThresholdXHighUtraDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override void OnAddUnits()
		{
			// Registers the Integer unit with both the minimum and the maximum options, using the
			// same 0–62 limits that OnPrepareUnit applies.
			this.Add(Unit.Integer, 0, 62, NORRIRA.DataModel.UnitOptions.Minimum | NORRIRA.DataModel.UnitOptions.Maximum);
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Keeps the prepared unit's range equal to the one registered in OnAddUnits.
			unitDescriptor.ValueRange.Set(0, 62);
		}
	}
}
