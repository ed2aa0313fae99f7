/*
 * Describes the downlink LLC block error rate as a GSM element with a single getter and inherits
 * all but its singleton from PercentageDescriptorBase. The static constructor creates the only
 * instance, which Instance returns.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.NorriraSystemValue)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[Description(InformationElementIdentity.LlcBlockErrorRateDownlink)]
	public sealed partial class LlcBlockErrorRateDownlinkDescriptor : PercentageDescriptorBase
	{
		#region Singleton implementation
		static readonly LlcBlockErrorRateDownlinkDescriptor m_instance;
		static LlcBlockErrorRateDownlinkDescriptor()
		{
			m_instance = new LlcBlockErrorRateDownlinkDescriptor();
		}
		#endregion

		public static LlcBlockErrorRateDownlinkDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}
	}
}
