using System.Windows.Media;
using System;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Descriptor for the <see cref="TdscdmaTxPowerControlUplink"/> information element.
	/// </summary>
	[NORRIRA.Domain.Refinement.Description((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlUplinkDescriptor.ComponentId)]
	[NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Int32)]
	[NORRIRA.DataModel.RadioTechnology((IdentityRepository.RadioTechnology)IdentityRepository.RadioTechnology.Tdscdma)]
	[NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Power)]
	public sealed partial class TdscdmaTxPowerControlUplinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
	{
		private static readonly TdscdmaTxPowerControlUplinkDescriptor m_instance = new TdscdmaTxPowerControlUplinkDescriptor();

		#region Methods

		/// <summary>
		/// Add units of measurement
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
			unitDescriptor.ValueRange.Set(-1,1, global::System.Windows.Media.Colors.Green);
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Get the one and only instance of the TdscdmaTxPowerControlUplinkDescriptor.
		/// </summary>
		public static TdscdmaTxPowerControlUplinkDescriptor Instance
		{
			get { return m_instance; }
		}

		#endregion
	}
}
