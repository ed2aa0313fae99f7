/*
 * Descriptor for the packet-mode event, tagged for UMTS and GSM, the mobility-information
 * category, ordinary single-property access and no group. It is exposed as one shared instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.PacketMode)]
	[DataModel.RadioTechnology(RadioTechnology.Umts)]
	[DataModel.RadioTechnology(RadioTechnology.Gsm)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.MobilityInformation)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	[Group(GroupCategory.None)]
	public sealed partial class PacketModeDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built once at type initialization; Instance always returns this object.
		/// </summary>
		private static readonly PacketModeDescriptor OneAndOnlyInstance = new PacketModeDescriptor();

		public static PacketModeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
