/*
 * Singleton descriptor for TdscdmaUpPchTxPower with dBm as its default and only unit, registered
 * without the raw-logging option.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(PropertyAccessorType.SingleConstant)]
	[MiscCategory(MiscCategory.MagicPhone)]
	[Description(InformationElementIdentity.TdscdmaUpPchTxPower)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	public sealed partial class TdscdmaUpPchTxPowerDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly TdscdmaUpPchTxPowerDescriptor m_instance = new TdscdmaUpPchTxPowerDescriptor();
		
		/// <summary> Gets the singleton instance. </summary>
		public static TdscdmaUpPchTxPowerDescriptor Instance { get { return m_instance; } }

		/// <inheritdoc />
		protected override void OnAddUnits()
		{
			Add(Unit.dBm, UnitOptions.Default);
		}

		/// <inheritdoc />
		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// The range -120 to 30 dBm is colored green up to -25, yellow from -25 to 0 and red
			// from 0 to 30. Adjacent bands share the edges -25 and 0, and the bands span the full
			// range. Example: -60 falls in green and 10 in red.
			unitDescriptor.ValueRange.Set(-120, 30);
			unitDescriptor.ValueRange.AddSubRange(-120, -25, "", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(-25, 0, "", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(0, 30, "", Colors.Red);
		}
	}
}
