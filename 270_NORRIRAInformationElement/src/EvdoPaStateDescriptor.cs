/*
 * Describes the PA state element as one string value with no unit. It overrides neither unit setup
 * nor contract conversion, and Instance returns the object built once by the static initializer.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

	[MeasurementCategory(MeasurementCategory.Unified)]
	[MiscCategory(MiscCategory.Evdo)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[Group(GroupCategory.Misc)]
	[SinglePropertyAccessor(PropertyAccessorType.String)]
	[Description(InformationElementIdentity.ForwardLinkPowerAmplifierState)]
	public sealed partial class EvdoPaStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		static readonly EvdoPaStateDescriptor OneAndOnlyInstance = new EvdoPaStateDescriptor();

		public static EvdoPaStateDescriptor Instance
		{
			get
			{

				return OneAndOnlyInstance;
			}
		}
	}
}
