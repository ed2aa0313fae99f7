/*
 * Descriptor for the limited-service-mode event, tagged for GSM only, the mobility-information
 * category, ordinary single-property access and no group.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.LimitedServiceMode)]
	[DataModel.RadioTechnology(RadioTechnology.Gsm)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.MobilityInformation)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	[Group(GroupCategory.None)]
	public sealed partial class LimitedServiceModeDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// The single shared descriptor, built when the type is initialized; Instance returns it
		/// every time.
		/// </summary>
		private static readonly LimitedServiceModeDescriptor OneAndOnlyInstance = new LimitedServiceModeDescriptor();

		public static LimitedServiceModeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
