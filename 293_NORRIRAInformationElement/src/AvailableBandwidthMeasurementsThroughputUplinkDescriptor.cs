/*
 * Provides a single shared descriptor for uplink throughput measured per server, with its units
 * and ranges inherited from ThroughputDescriptorBase. The attributes place it in statistics, key
 * it by the server dimension, and mark it for use in mapping.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [GroupAttribute(GroupCategory.Statistics)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Key, InformationElementDimensionIdentity.Server)]
    [MeasurementCategoryAttribute(MeasurementCategory.DataStatistics)]
    [MiscCategoryAttribute(MiscCategory.UseInMapping)]
    [DescriptionAttribute(InformationElementIdentity.AvailableBandwidthMeasurementsThroughputUplink)]
	public sealed partial class AvailableBandwidthMeasurementsThroughputUplinkDescriptor : ThroughputDescriptorBase
	{
		private static readonly AvailableBandwidthMeasurementsThroughputUplinkDescriptor OneAndOnlyInstance;

		/// <summary>
		/// The static constructor runs once, before Instance is first read, so every caller gets
		/// the same object.
		/// </summary>
		static AvailableBandwidthMeasurementsThroughputUplinkDescriptor()
		{
			OneAndOnlyInstance = new AvailableBandwidthMeasurementsThroughputUplinkDescriptor();
		}

		public static AvailableBandwidthMeasurementsThroughputUplinkDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
	}
}
