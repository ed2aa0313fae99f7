/*
 * Describes the CdmaFingerDelayDelta element through its attributes and one shared instance,
 * declaring a single Chip unit whose value range is 2 to 512.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.ReverseTotalEmulated)]
	[MeasurementCategory(MeasurementCategory.Default)]
	[MiscCategory(Domain.Refinement.MiscCategory.HasContext)]
	[Group(Domain.Refinement.GroupCategory.All)]
	[Domain.Refinement.Description(InformationElementIdentity.CdmaFingerDelayDelta)]
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Type, InformationElementDimensionIdentity.DispatcherInstance)]
	[RadioTechnology(RadioTechnology.Cdma_1xEVDO_Technologies)]
	public sealed partial class CdmaFingerDelayDeltaDescriptor : ConcreteInformationElementDescriptor<double>
	{
		/// <summary>
		/// Created once during type initialization; Instance always returns this same object.
		/// </summary>
		private static readonly CdmaFingerDelayDeltaDescriptor OneAndOnlyInstance = new CdmaFingerDelayDeltaDescriptor();

		public static CdmaFingerDelayDeltaDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{
			// These bounds repeat the ones set in OnPrepareUnit; change both together or the unit
			// and its value range will disagree.
			Add(Unit.Chip, 2, 512, UnitOptions.None);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(2, 512);
		}
	}
}
