/*
 * Describes a byte information element whose values read as a false/true flag. The attributes
 * classify it, and the static constructor builds the single shared instance that Instance returns.
 * OnAddUnits registers one preferred container index unit with bounds 0 and 1. OnPrepareUnit sets
 * that unit's value range to 0..1 and splits it into two labelled, coloured sub-ranges: false in
 * red starting at 0, and true in green at 1.
 */
#region Using directives

using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	[Group(GroupCategory.NonVolatile)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByIdentity, InformationElementDimensionIdentity.ContainerIndex)]
	[Description(InformationElementIdentity.EvdoCandidateSetDropTimerExpired)]
	[RadioTechnology(RadioTechnology.ReverseModulationCdma2000Hrpd)]
	[MeasurementCategory(MeasurementCategory.ValueRange)]
	[MiscCategory(MiscCategory.Evdo1x | MiscCategory.Hrpd)]
	public sealed partial class EvdoCandidateSetDropTimerExpiredDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		#region Construction

		/// <summary>
		/// Assigned once by the static constructor, so every read of Instance returns this same
		/// object.
		/// </summary>
		private static readonly EvdoCandidateSetDropTimerExpiredDescriptor OneAndOnlyInstance;

		static EvdoCandidateSetDropTimerExpiredDescriptor()
		{
			OneAndOnlyInstance = new EvdoCandidateSetDropTimerExpiredDescriptor();
		}

		public static EvdoCandidateSetDropTimerExpiredDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion

		#region ConcreteInformationElementDescriptor<TRaw>

		protected sealed override void OnAddUnits()
		{
			// The upper bound is written as 2 - 1, giving container index bounds of 0 and 1; the
			// unit carries both the Default and IsPreferred options.
			Add(
				Unit.ContainerIndex,
				(byte) 0,
				(byte) (2 - 1),
				UnitOptions.Default | UnitOptions.IsPreferred);
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// The overall range must be set before the sub-ranges that split it, which use the
			// same 0 to 1 span.
			unitDescriptor.ValueRange.Set( (byte) 0, (byte) 1);

			// Equal to 0
			unitDescriptor.ValueRange.AddSubRange(
				(byte) 0, 
				(byte) 1,
				global::NORRIRA.Resources.Texts.InformationElementValueRangeTextFalse,
				Colors.Red);

			// Higher than 0
			unitDescriptor.ValueRange.AddSubRange(
				(byte) 1, 
				(byte) 1,
				global::NORRIRA.Resources.Texts.InformationElementValueRangeTextTrue,
				Colors.Green);
		}

		#endregion
	}
}
