/*
 * Describes the HSDSCH_NACK_RATE element for WCDMA, read as a double. It declares no units or
 * ranges itself, so it takes both from PercentageDescriptorBase and only provides one shared
 * instance.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	[DescriptionAttribute(InformationElementIdentity.HSDSCH_NACK_RATE)]
	[RadioTechnologyAttribute((RadioTechnology)RadioTechnology.WCDMA)]
	[SinglePropertyAccessorAttribute(PropertyAccessorType.Double)]
	[MiscCategoryAttribute((MiscCategory)MiscCategory.LowLevelData)]
	public sealed partial class HsNackRateDescriptor : PercentageDescriptorBase
	{
		private static readonly HsNackRateDescriptor OneAndOnlyInstance;
		public static HsNackRateDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
		
		/// <summary>
		/// Runs once before the type is first used, which fixes the object that Instance returns.
		/// </summary>
		static HsNackRateDescriptor()
		{
			OneAndOnlyInstance = new HsNackRateDescriptor();
		}
	}
}
