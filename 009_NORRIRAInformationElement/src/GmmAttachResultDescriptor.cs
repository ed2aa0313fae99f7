/*
 * Describes the GMM attach result element as a byte-valued descriptor with one shared instance.
 * Its attributes tag it for WCDMA, GSM and LTE, the GMM and MM group, and a
 * numeric-or-alphanumeric accessor.
 */
namespace NORRIRA.InformationElement
{
	using DataModel;
	using Domain;
	using Domain.Refinement;
	using Refinement;
    using Refinement.InformationElement;
    using IdentityRepository;

	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.GSM)]
	[RadioTechnology(RadioTechnology.LTE)]
	[SinglePropertyAccessor(PropertyAccessorType.NumericOrAlphanumeric)]
	[GroupAttribute(GroupCategory.GMMAndMMInformation)]
	[MiscCategory(MiscCategory.UMTS | MiscCategory.GSM)]
	[Description(InformationElementIdentity.GmmAttachResult)]
	public sealed partial class GmmAttachResultDescriptor : 
		ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Assigned once by the static constructor; Instance always returns this object.
		/// </summary>
		static readonly GmmAttachResultDescriptor m_instance;

		public static GmmAttachResultDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		static GmmAttachResultDescriptor()
		{
			m_instance = new GmmAttachResultDescriptor();
		}
	}
}
