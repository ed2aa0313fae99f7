/*
 * One shared descriptor for the SMS error event. Its attributes tag it with its identity, six
 * radio technologies including CDMA and both LTE modes, and its category and group.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.SmsErrorIdentity)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[RadioTechnology(RadioTechnology.WcdmaFdd)]
	[RadioTechnology(RadioTechnology.LteFdd)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[RadioTechnology(RadioTechnology.TdScdma)]
	[RadioTechnology(RadioTechnology.LteTdd)]
	[MiscCategory(MiscCategory.Miscellaneous)]
	[Group(GroupCategory.Group00)]
	[SinglePropertyAccessor(PropertyAccessorType.Readable)]
	public sealed partial class SmsErrorDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Created during type initialization; Instance returns this same object to every caller.
		/// </summary>
		static readonly SmsErrorDescriptor OneAndOnlyInstance = new SmsErrorDescriptor();
		public static SmsErrorDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
