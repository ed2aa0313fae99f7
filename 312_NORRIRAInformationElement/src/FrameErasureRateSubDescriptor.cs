/*
 * Describes FrameErasureRateSub as a read-only, GSM-specific percentage element. It publishes a
 * single shared descriptor through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.FrameErasureRateSub), SinglePropertyAccessor(PropertyAccessorType.Read), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class FrameErasureRateSubDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// This is assigned once by the static constructor and shared by all callers.
		/// </summary>
		private static readonly FrameErasureRateSubDescriptor OneAndOnlyInstance;

		public static FrameErasureRateSubDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// The static constructor runs before Instance is first read, so the singleton is always
		/// set.
		/// </summary>
		static FrameErasureRateSubDescriptor()
		{
			OneAndOnlyInstance = new FrameErasureRateSubDescriptor();
		}
	}
}
