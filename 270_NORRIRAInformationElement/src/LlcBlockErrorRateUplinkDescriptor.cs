/*
 * Describes the uplink LLC block error rate as a GSM element read through one getter. Apart from
 * its singleton it relies wholly on PercentageDescriptorBase. A static readonly field is filled
 * once in the static constructor and handed out by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#pragma warning disable 436

namespace NORRIRA.InformationElement
{
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.NorriraSystemValue)]
	[Description(InformationElementIdentity.LlcBlockErrorRateUplink)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	public sealed partial class LlcBlockErrorRateUplinkDescriptor : PercentageDescriptorBase
	{
		#region Singleton implementation
		static readonly LlcBlockErrorRateUplinkDescriptor m_instance;
		static LlcBlockErrorRateUplinkDescriptor()
		{
			m_instance = new LlcBlockErrorRateUplinkDescriptor();
		}
		#endregion

		public static LlcBlockErrorRateUplinkDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

	}
}
#pragma warning restore 436
