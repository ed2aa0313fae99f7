/*
 * Describes the downlink LLC throughput element. It is exposed through a single accessor of the
 * Add type and inherits its behaviour from GprsThroughputDescriptorBase. The static constructor
 * creates the only instance, which Instance returns.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

#pragma warning disable 436

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(PropertyAccessorType.Add)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.NorriraSystemValue)]
	[Description(InformationElementIdentity.LlcThroughputDownlink)]
	public sealed partial class LlcThroughputDownlinkDescriptor : GprsThroughputDescriptorBase
	{
		#region Singleton implementation
		static readonly LlcThroughputDownlinkDescriptor m_instance;
		static LlcThroughputDownlinkDescriptor()
		{
			m_instance = new LlcThroughputDownlinkDescriptor();
		}
		#endregion

		public static LlcThroughputDownlinkDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}
	}
}
#pragma warning restore 436
