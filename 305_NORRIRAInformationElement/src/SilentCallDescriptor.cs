/*
 * One shared descriptor for the silent call event. Its attributes tag it with its identity, six
 * radio technologies from GSM to LTE TDD, and its category and group.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.SilentCallIdentity)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[RadioTechnology(RadioTechnology.WcdmaFdd)]
	[RadioTechnology(RadioTechnology.LteFdd)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[RadioTechnology(RadioTechnology.TdScdma)]
	[RadioTechnology(RadioTechnology.LteTdd)]
	[MiscCategory(MiscCategory.Miscellaneous)]
	[Group(GroupCategory.Group00)]
	[SinglePropertyAccessor(PropertyAccessorType.Readable)]
	public sealed partial class SilentCallDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Created during type initialization; Instance hands every caller this same object.
		/// </summary>
		static readonly SilentCallDescriptor OneAndOnlyInstance = new SilentCallDescriptor();
		public static SilentCallDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
