/*
 * Describes GsmRadioLinkTimeoutMax as a GSM-specific byte element with a write accessor. It shares
 * one descriptor instance through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.GsmRadioLinkTimeoutMax), SinglePropertyAccessor(PropertyAccessorType.Write), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class GsmRadioLinkTimeoutMaxDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// This singleton is created once by the static constructor and is never replaced.
		/// </summary>
		private static readonly GsmRadioLinkTimeoutMaxDescriptor m_instance;

		public static GsmRadioLinkTimeoutMaxDescriptor Instance
		{
			get
			{
				return GsmRadioLinkTimeoutMaxDescriptor.m_instance;
			}
		}

		/// <summary>
		/// This runs before the first read of Instance, so callers always get the same non-null
		/// descriptor.
		/// </summary>
		static GsmRadioLinkTimeoutMaxDescriptor()
		{
			GsmRadioLinkTimeoutMaxDescriptor.m_instance = new GsmRadioLinkTimeoutMaxDescriptor();
		}
	}
}
