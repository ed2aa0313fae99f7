/*
 * Describes CdmaFingerEnergy with one shared instance and a single dB unit from -64 to 10, split
 * into three labeled, colored bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.ReverseTotalEmulated)]
	[RadioTechnology(RadioTechnology.Cdma_1xEVDO_Technologies)]
	[MeasurementCategory(MeasurementCategory.Default)]
	[MiscCategory(Domain.Refinement.MiscCategory.HasContext)]
	[Group(Domain.Refinement.GroupCategory.All)]
	[Domain.Refinement.Description(InformationElementIdentity.CdmaFingerEnergy)]
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Type, InformationElementDimensionIdentity.DispatcherInstance)]
	public sealed partial class CdmaFingerEnergyDescriptor : ConcreteInformationElementDescriptor<double>
	{
		/// <summary>
		/// Built once at type initialization; Instance returns it each time.
		/// </summary>
		private static readonly CdmaFingerEnergyDescriptor OneAndOnlyInstance = new CdmaFingerEnergyDescriptor();

		public static CdmaFingerEnergyDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{
			// These bounds repeat those set in OnPrepareUnit; change both together.
			Add(Unit.dB, -64, 10, UnitOptions.None);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-64, 10);
			// The bands meet end to end and cover -64 to 10 with no gap; a reading of -20 dB lies
			// in Fair, -30 in Poor and 0 in Good.
			unitDescriptor.ValueRange.AddSubRange(-64, -25, "Poor", Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-25, -15, "Fair", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-15, 10, "Good", Colors.Green);
		}
	}
}
