/*
 * Declares one shared descriptor object whose attributes tag the routing area update failure
 * identity with its radio technologies (TD-SCDMA, GSM, WCDMA FDD), its category and its group.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.RoutingAreaUpdateFailureIdentity)]
	[RadioTechnology(RadioTechnology.TdScdma)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[RadioTechnology(RadioTechnology.WcdmaFdd)]
	[MiscCategory(MiscCategory.Miscellaneous)]
	[Group(GroupCategory.Group00)]
	[SinglePropertyAccessor(PropertyAccessorType.Readable)]
	public sealed partial class RoutingAreaUpdateFailureDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Created once during type initialization; Instance returns this same object to every
		/// caller.
		/// </summary>
		static readonly RoutingAreaUpdateFailureDescriptor OneAndOnlyInstance = new RoutingAreaUpdateFailureDescriptor();
		public static RoutingAreaUpdateFailureDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
