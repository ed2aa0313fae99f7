/*
 * Descriptor for the pinpoint event, tagged with the pinpoint category and ordinary
 * single-property access. It is exposed as one shared Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.Pinpoint)]
	[MiscCategory(MiscCategory.Pinpoint)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class PinpointDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built once when the type is initialized.
		/// </summary>
		private static readonly PinpointDescriptor OneAndOnlyInstance = new PinpointDescriptor();

		public static PinpointDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
