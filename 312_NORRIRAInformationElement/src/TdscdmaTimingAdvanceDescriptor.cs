/*
 * Describes the TDSCDMA timing advance information element to the framework. It is tagged as a
 * TDSCDMA element in the power category, read through one double property and placed in no group.
 * OnAddUnits registers its unit, and OnPrepareUnit gives that unit a color-banded value range.
 */
using System.Windows.Media;
using System;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Descriptor for the <see cref="TdscdmaTimingAdvance"/>
	/// information element.
	/// </summary>
	[NORRIRA.DataModel.RadioTechnology((IdentityRepository.RadioTechnology)IdentityRepository.RadioTechnology.Tdscdma)]
	[NORRIRA.Domain.Refinement.Description((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTimingAdvanceDescriptor.ComponentId)]
	[NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Power)]
	[NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Double)]
	[NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.None)]
	public sealed partial class TdscdmaTimingAdvanceDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<double>
	{
		/// <summary>
		/// Built once when the type is initialized; Instance returns this same object each time.
		/// </summary>
		private static readonly TdscdmaTimingAdvanceDescriptor OneAndOnlyInstance = new TdscdmaTimingAdvanceDescriptor();

		#region Methods

		/// <summary>
		/// Add measurement units.
		/// </summary>
		protected override void OnAddUnits()
		{
			// One unitless entry with the Integer option, so OnPrepareUnit receives the descriptor
			// for Unit.None.
			Add(NORRIRA.DataModel.Unit.None, NORRIRA.DataModel.UnitOptions.Integer);
		}

		/// <summary>
		/// Prepare a measurement unit.
		/// </summary>
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
		{
			// The full range is -16 to 240. The three sub-ranges below split it into green, yellow
			// and red bands with empty labels, so a value of 50 falls in the yellow band.
			unitDescriptor.ValueRange.Set(-16, 240);
			unitDescriptor.ValueRange.AddSubRange(-16, 30, System.String.Empty, global::System.Windows.Media.Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(30, 80, System.String.Empty, global::System.Windows.Media.Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(80, 240, System.String.Empty, global::System.Windows.Media.Colors.Red);
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Get the one and only instance of the TdscdmaTimingAdvanceDescriptor.
		/// </summary>
		public static TdscdmaTimingAdvanceDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#endregion
	}
}
