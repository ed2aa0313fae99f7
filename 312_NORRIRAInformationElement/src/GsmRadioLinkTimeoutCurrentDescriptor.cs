/*
 * Describes GsmRadioLinkTimeoutCurrent as a GSM-specific byte element with a write accessor rather
 * than a percentage descriptor. It provides a single shared descriptor instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.GsmRadioLinkTimeoutCurrent), SinglePropertyAccessor(PropertyAccessorType.Write), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class GsmRadioLinkTimeoutCurrentDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Assigned once in the static constructor, and every caller of Instance gets this same
		/// object.
		/// </summary>
		private static readonly GsmRadioLinkTimeoutCurrentDescriptor m_instance;

		public static GsmRadioLinkTimeoutCurrentDescriptor Instance
		{
			get
			{
				return GsmRadioLinkTimeoutCurrentDescriptor.m_instance;
			}
		}

		/// <summary>
		/// This is guaranteed to run before Instance is first read, so Instance is never null.
		/// </summary>
		static GsmRadioLinkTimeoutCurrentDescriptor()
		{
			GsmRadioLinkTimeoutCurrentDescriptor.m_instance = new GsmRadioLinkTimeoutCurrentDescriptor();
		}
	}
}
