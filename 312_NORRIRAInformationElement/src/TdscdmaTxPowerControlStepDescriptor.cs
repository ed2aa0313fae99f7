/*
 * Describes the TDSCDMA Tx power control step element as a power-category TDSCDMA element read
 * through one Int32 property. Its one unit is integer decibels per step with a single green range
 * of 1 to 3, and the descriptor is reached through Instance.
 */
using System.Windows.Media;
using System;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Descriptor for the <see cref="TdscdmaTxPowerControlStep"/>
	/// information element.
	/// </summary>
	[NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Int32)]
	[NORRIRA.DataModel.RadioTechnology((IdentityRepository.RadioTechnology)IdentityRepository.RadioTechnology.Tdscdma)]
	[NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Power)]
	[NORRIRA.Domain.Refinement.Description((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlStepDescriptor.ComponentId)]
	public sealed partial class TdscdmaTxPowerControlStepDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
	{
		private static readonly TdscdmaTxPowerControlStepDescriptor m_instance = new TdscdmaTxPowerControlStepDescriptor();

		#region Methods

		/// <summary>
		/// Add measurement units.
		/// </summary>
		protected override void OnAddUnits()
		{
			// This is the only unit registered here, and it is not unitless like the other
			// descriptors.
			Add(NORRIRA.DataModel.Unit.DecibelsPerStep, NORRIRA.DataModel.UnitOptions.Integer);
		}

		/// <summary>
		/// Prepare a measurement unit.
		/// </summary>
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
		{
			// Step sizes 1, 2 and 3 all fall in the single green band.
			unitDescriptor.ValueRange.Set(1,3, global::System.Windows.Media.Colors.Green);
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Get the one and only instance of the TdscdmaTxPowerControlStepDescriptor.
		/// </summary>
		public static TdscdmaTxPowerControlStepDescriptor Instance
		{
			get { return m_instance; }
		}

		#endregion
	}
}
