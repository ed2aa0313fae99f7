/*
 * Describes the multiuser throughput element as a single binary double shown in Kbps over a 0 to
 * 4000 range, marked as default and bar-displayable.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[MiscCategory(MiscCategory.Evdo)]
	[Group(GroupCategory.Misc)]
	[SinglePropertyAccessor(PropertyAccessorType.Binary)]
	[MeasurementCategory(MeasurementCategory.Unified)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[Description(InformationElementIdentity.RlThroughputMultiUser)]
	public sealed partial class EvdoForwardLinkMultiuserThroughputDescriptor : ConcreteInformationElementDescriptor<double>
	{
		static readonly EvdoForwardLinkMultiuserThroughputDescriptor OneAndOnlyInstance = new EvdoForwardLinkMultiuserThroughputDescriptor();

		public static EvdoForwardLinkMultiuserThroughputDescriptor Instance
		{
			get
			{

				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{

			// The 0 and 4000 bounds are repeated in OnPrepareUnit, so changing only one of them
			// leaves the unit and its value range out of step.
			Add(
				Unit.MEO_Kbps,
				0,
				4000,
				UnitOptions.Default | UnitOptions.Bar);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 4000);
		}
	}
}
