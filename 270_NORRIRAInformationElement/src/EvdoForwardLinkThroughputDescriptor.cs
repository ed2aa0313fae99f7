/*
 * Describes the forward link throughput element as a single binary double in Kbps, bar-displayable
 * by default, with a 0 to 4000 value range.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[MiscCategory(MiscCategory.Evdo)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[SinglePropertyAccessor(PropertyAccessorType.Binary)]
	[Description(InformationElementIdentity.RlThroughput)]
	public sealed partial class EvdoForwardLinkThroughputDescriptor : ConcreteInformationElementDescriptor<double>
	{
		static readonly EvdoForwardLinkThroughputDescriptor OneAndOnlyInstance = new EvdoForwardLinkThroughputDescriptor();

		public static EvdoForwardLinkThroughputDescriptor Instance
		{
			get
			{

				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{

			// These bounds must match the range set in OnPrepareUnit, or the unit and its value
			// range disagree.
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
