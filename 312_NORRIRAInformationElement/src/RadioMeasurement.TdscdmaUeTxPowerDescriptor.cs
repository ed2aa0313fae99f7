/*
 * Singleton descriptor for TD-SCDMA UE transmit power, with dBm as its only unit, marked default
 * and allowed for raw logging. Its range is -50 to 33 dBm, split into three colored bands without
 * labels.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
	/// UeTxPower for TD-SCDMA
	[SinglePropertyAccessor(PropertyAccessorType.SingleConstant)]
	[MiscCategory(MiscCategory.MagicPhone)]
	[Group(GroupCategory.Hidden)]
	[Description(InformationElementIdentity.TdscdmaUeTxPower)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	public sealed partial class TdscdmaUeTxPowerDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly TdscdmaUeTxPowerDescriptor OneAndOnlyInstance = new TdscdmaUeTxPowerDescriptor();
		
		/// <summary> Gets the singleton instance. </summary>
		public static TdscdmaUeTxPowerDescriptor Instance { get { return OneAndOnlyInstance; } }

		/// <inheritdoc />
		protected override void OnAddUnits()
		{
			Add(Unit.dBm, UnitOptions.RawLoggingAllowed | UnitOptions.Default);
		}

		/// <inheritdoc />
		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-50, 33);
			// The bands share their edges: -50 to -25 green, -25 to 0 yellow and 0 to 33 red, so
			// -25 and 0 each end one band and start the next. Together they cover the whole range
			// set above.
			unitDescriptor.ValueRange.AddSubRange(-50, -25, "", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(-25, 0, "", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(0, 33, "", Colors.Red);
		}
	}
}
