/*
 * Describes the CdmaFingerDelta element through its attributes and one shared instance, with a
 * single Chip unit whose int values range from 0 to 65535.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Cdma_1xEVDO_Technologies)]
	[RadioTechnology(RadioTechnology.ReverseTotalEmulated)]
	[MeasurementCategory(MeasurementCategory.Default)]
	[MiscCategory(Domain.Refinement.MiscCategory.HasContext)]
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.DispatcherClassValue, InformationElementDimensionIdentity.DispatcherInstance)]
	[Domain.Refinement.Description(InformationElementIdentity.CdmaFingerDelta)]
	[Group(Domain.Refinement.GroupCategory.All)]
	public sealed partial class CdmaFingerDeltaDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Built once at type initialization and returned by Instance on every access.
		/// </summary>
		private static readonly CdmaFingerDeltaDescriptor OneAndOnlyInstance = new CdmaFingerDeltaDescriptor();

		public static CdmaFingerDeltaDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{
			// The same bounds are set again in OnPrepareUnit; keep the two in step.
			Add(Unit.Chip, 0, 65535, UnitOptions.None);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 65535);
		}
	}
}
