/*
 * Describes the Network Control Order information element to the refinement framework through its
 * attributes: a scalar byte accessor, the contained NetworkControlOrderValue enumeration, layer
 * three signalling, GSM and the channel group. The static constructor creates a single instance,
 * and Instance hands it out.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {

	/// <summary>
	/// Network Control Order decriptor.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Scalar)]
	[ContainedEnumeration(typeof(NetworkControlOrderValue))]
	[MiscCategory(MiscCategory.LayerThreeSignaling)]
	[Description(InformationElementIdentity.NetworkControlOrder)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[Group(GroupCategory.Channel)]
	public sealed partial class NetworkControlOrderDescriptor : ConcreteInformationElementDescriptor<byte> {
		
		private static readonly NetworkControlOrderDescriptor OneAndOnlyInstance;
		
		/// <summary>
		/// Static Instance.
		/// </summary>
		public static NetworkControlOrderDescriptor Instance {
			get {
				return OneAndOnlyInstance;
			}
		}
		
		/// <summary>
		/// The static constructor runs before Instance is first read, so Instance never returns
		/// null.
		/// </summary>
		static NetworkControlOrderDescriptor() {
			OneAndOnlyInstance = new NetworkControlOrderDescriptor();
		}
	}
}
