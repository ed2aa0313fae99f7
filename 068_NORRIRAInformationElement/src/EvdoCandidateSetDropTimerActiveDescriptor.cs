/*
 * Describes the EVDO candidate set drop-timer-active flag: one byte per station, addressed by an
 * Int16 accessor. The flag has a single unitless unit bounded to 0 and 1. OnAddUnits registers
 * that unit, and OnPrepareUnit then labels and colours the two states.
 */
namespace NORRIRA.InformationElement
{
	using System.Windows.Media;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Describes <see cref="EvdoCandidateSetDropTimerActive"/>
	/// </summary>
	[RadioTechnology(RadioTechnology.Evdo)]
	[Group(GroupCategory.Overhead)]
	[Description(InformationElementIdentity.EvdoCandidateSetDropTimerActive)]
	[MultiplePropertyAccessor(PropertyAccessorType.ByInt16, InformationElementDimensionIdentity.Station)]
	[MeasurementCategory(MeasurementCategory.Message)]
	[MiscCategory(MiscCategory.Eps)]
	public sealed partial class EvdoCandidateSetDropTimerActiveDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		private static readonly EvdoCandidateSetDropTimerActiveDescriptor OneAndOnlyInstance = new EvdoCandidateSetDropTimerActiveDescriptor();

		/// <summary>
		/// Gets the singleton instance of this class
		/// </summary>
		public static EvdoCandidateSetDropTimerActiveDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <inheritdoc/>
		protected sealed override void OnAddUnits()
		{
			// The only unit is the default. ShowSubRanges lets the bands added in OnPrepareUnit be
			// shown.
			Add(Unit.None, (byte)0, 1, UnitOptions.ShowSubRanges | UnitOptions.DefaultUnit);
		}

		/// <inheritdoc/>
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Sets the bounds to 0 and 1 again, matching those given in OnAddUnits.
			unitDescriptor.ValueRange.Set(0, 1);
			// Two labelled bands for the flag: the first, in red, names the not-active state and
			// the second, in green, the active state.
			unitDescriptor.ValueRange.AddSubRange(0, 1, "Drop Timer Not Active", Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(1, 1, "Drop Timer Active", Colors.Green);
		}
	}
}
