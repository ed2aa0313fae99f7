/*
 * Describes the HSDSCH_RETRANSMISSION_RATE element for WCDMA as a percentage read as a double. It
 * declares no units or ranges of its own, so both come from PercentageDescriptorBase, and the
 * class only supplies the single shared instance.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	[DescriptionAttribute(InformationElementIdentity.HSDSCH_RETRANSMISSION_RATE)]
	[RadioTechnologyAttribute((RadioTechnology)RadioTechnology.WCDMA)]
	[SinglePropertyAccessorAttribute(PropertyAccessorType.Double)]
	[MiscCategoryAttribute((MiscCategory)MiscCategory.LowLevelData)]
	public sealed partial class HsDschRetransmissionRateDescriptor : PercentageDescriptorBase
	{
		private static readonly HsDschRetransmissionRateDescriptor OneAndOnlyInstance;
		public static HsDschRetransmissionRateDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Creates that instance once, before the type is first used, so Instance always returns
		/// the same object.
		/// </summary>
		static HsDschRetransmissionRateDescriptor()
		{
			OneAndOnlyInstance = new HsDschRetransmissionRateDescriptor();
		}
	}
}
