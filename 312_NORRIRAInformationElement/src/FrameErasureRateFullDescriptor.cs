/*
 * Describes the FrameErasureRateFull element as a read-only, GSM-specific percentage. It exposes
 * one shared descriptor instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.FrameErasureRateFull), SinglePropertyAccessor(PropertyAccessorType.Read), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class FrameErasureRateFullDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// The static constructor sets this once, and every caller then gets the same descriptor.
		/// </summary>
		private static readonly FrameErasureRateFullDescriptor OneAndOnlyInstance;

		public static FrameErasureRateFullDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// This runs before the first access to Instance, so Instance never returns null.
		/// </summary>
		static FrameErasureRateFullDescriptor()
		{
			OneAndOnlyInstance = new FrameErasureRateFullDescriptor();
		}
	}
}
