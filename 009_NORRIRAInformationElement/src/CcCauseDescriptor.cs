/*
 * Describes the CcCause element as a byte-valued descriptor with a single shared instance. The
 * attributes tag it with radio technologies, a group, a text-or-numeric accessor and the
 * CcCauseValue enumeration.
 */
namespace NORRIRA.InformationElement
{
	using DataModel;
	using Domain;
	using Domain.Refinement;
	using Refinement;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using IdentityRepository;

	[RadioTechnology((RadioTechnology)(1 << 4))]
	[RadioTechnology((RadioTechnology)(1 << 5))]
	[RadioTechnology(RadioTechnology.LTE)]
	[SinglePropertyAccessor(PropertyAccessorType.TextOrNumeric)]
	[GroupAttribute(GroupCategory.Other)]
	[MiscCategory(MiscCategory.UMTS | MiscCategory.GSM)]
	[Description(InformationElementIdentity.CcCause)]
	[ContainedEnumeration(typeof(CcCauseValue))]
	public sealed partial class CcCauseDescriptor :
		ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Created once by the static constructor, so every read of Instance returns the same
		/// object.
		/// </summary>
		static readonly CcCauseDescriptor m_instance;

		public static CcCauseDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		static CcCauseDescriptor()
		{
			m_instance = new CcCauseDescriptor();
		}
	}
}
