/*
 * Describes an information element that carries no value, as its NotApplicable type argument
 * shows, read through an object accessor and tagged for the Cm category and UMTS.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(PropertyAccessorType.Object)]
	[MiscCategory(MiscCategory.Cm)]
	[Description(InformationElementIdentity.MobileStationBehaviorModified)]
	[RadioTechnology(RadioTechnology.Umts)]
	public sealed partial class MobileStationBehaviorModifiedDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// The single shared instance, created when the type is first initialized; Instance always
		/// returns this same object.
		/// </summary>
		private static readonly MobileStationBehaviorModifiedDescriptor m_instance = new MobileStationBehaviorModifiedDescriptor();
		public static MobileStationBehaviorModifiedDescriptor Instance { get { return m_instance; } }
	}
}
