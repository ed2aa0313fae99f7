/*
 * Describes the GMM attach type element as a byte-valued descriptor with one shared instance. Its
 * attributes tag it for WCDMA, GSM and LTE, the GMM and MM group, and a numeric-or-alphanumeric
 * accessor.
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
	[Description(InformationElementIdentity.GmmAttachType)]
	public sealed partial class GmmAttachTypeDescriptor : 
		ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Set once in the static constructor and shared through Instance.
		/// </summary>
		static readonly GmmAttachTypeDescriptor m_instance;

		public static GmmAttachTypeDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		static GmmAttachTypeDescriptor()
		{
			m_instance = new GmmAttachTypeDescriptor();
		}
	}
}
