/*
 * Registers metadata for the multiplexed channel-type element through attributes: an enumerated
 * accessor whose values come from ChannelType, CDMA and CDMA hybrid technology tags, an inactive
 * measurement category and an unspecified group. It defines no units or value range, and exposes
 * one shared instance built by the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the <see cref="CdmaFfchMuxPdu"/> information element.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Enumerated)]
	[Description(InformationElementIdentity.CdmaFfchMuxPdu)]
	[DataModel.RadioTechnology(RadioTechnology.Cdma)]
	[DataModel.RadioTechnology(RadioTechnology.CdmaHybrid)]
	[MeasurementCategory( DataModel.MeasurementCategory.Inactive )]
	[Group( GroupCategory.Unspecified )]
	[MiscCategory( MiscCategory.LowLevelDataDescriptors )]
	[ContainedEnumeration(typeof(ChannelType))]
	public sealed partial class CdmaFfchMuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		private static readonly CdmaFfchMuxPduDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns the same object on every call, and the static constructor runs before first
		/// access, so the result is not null.
		/// </summary>
		public static CdmaFfchMuxPduDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Static constructor that creates an empty <see cref="CdmaFfchMuxPduDescriptor"/>.
		/// </summary>
		static CdmaFfchMuxPduDescriptor()
		{
			OneAndOnlyInstance = new CdmaFfchMuxPduDescriptor();
		}
	}
}
