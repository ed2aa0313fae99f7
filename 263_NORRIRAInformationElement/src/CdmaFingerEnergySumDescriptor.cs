/*
 * Describes CdmaFingerEnergySum with one shared instance, a single property accessor instead of
 * the multiple one the list elements use, and a dB unit from -64 to 10 split into three colored
 * bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Cdma_1xEVDO_Technologies)]
	[RadioTechnology(RadioTechnology.ReverseTotalEmulated)]
	[MeasurementCategory(MeasurementCategory.Default)]
	[MiscCategory(Domain.Refinement.MiscCategory.HasContext)]
	[Domain.Refinement.Description(InformationElementIdentity.CdmaFingerEnergySum)]
	[SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Type)]
	[Group(Domain.Refinement.GroupCategory.All)]
	public sealed partial class CdmaFingerEnergySumDescriptor : ConcreteInformationElementDescriptor<double>
	{
		/// <summary>
		/// Created once at type initialization and always returned by Instance.
		/// </summary>
		private static readonly CdmaFingerEnergySumDescriptor OneAndOnlyInstance = new CdmaFingerEnergySumDescriptor();

		public static CdmaFingerEnergySumDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{
			// Keep these bounds equal to the range set in OnPrepareUnit.
			Add(Unit.dB, -64, 10, UnitOptions.None);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-64, 10);
			// The bands join end to end over -64 to 10; a sum of -10 dB lands in Good and -18 in
			// Fair.
			unitDescriptor.ValueRange.AddSubRange(-64, -25, "Poor", Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-25, -15, "Fair", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-15, 10, "Good", Colors.Green);
		}
	}
}
