/*
 * Describes the TDSCDMA downlink Tx power control element as a power-category TDSCDMA element read
 * through one Int32 property. Its unitless integer unit gets a single green range of -1 to 1, and
 * the descriptor is reached through the static Instance property.
 */
using System.Windows.Media;
using System;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Descriptor for the <see cref="TdscdmaTxPowerControlDownlink"/> information element.
	/// </summary>
	[NORRIRA.DataModel.RadioTechnology((IdentityRepository.RadioTechnology)IdentityRepository.RadioTechnology.Tdscdma)]
	[NORRIRA.Domain.Refinement.Description((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlDownlinkDescriptor.ComponentId)]
	[NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Power)]
	[NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Int32)]
	public sealed partial class TdscdmaTxPowerControlDownlinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Created at type initialization and returned unchanged by Instance.
		/// </summary>
		private static readonly TdscdmaTxPowerControlDownlinkDescriptor m_instance = new TdscdmaTxPowerControlDownlinkDescriptor();

		#region Methods

		/// <summary>
		/// Add measurement units.
		/// </summary>
		protected override void OnAddUnits()
		{
			Add(NORRIRA.DataModel.Unit.None, NORRIRA.DataModel.UnitOptions.Integer);
		}

		/// <summary>
		/// Prepare a measurement unit.
		/// </summary>
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
		{
			// The whole range from -1 to 1 is one green band with no sub-ranges, unlike the timing
			// advance descriptor, which splits its range into three colors.
			unitDescriptor.ValueRange.Set(-1,1, global::System.Windows.Media.Colors.Green);
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Get the one and only instance of the TdscdmaTxPowerControlDownlinkDescriptor.
		/// </summary>
		public static TdscdmaTxPowerControlDownlinkDescriptor Instance
		{
			get { return m_instance; }
		}

		#endregion
	}
}
