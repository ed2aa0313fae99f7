/*
 * Describes the average UDP download throughput element as a DataThroughputDescriptor and hands
 * out one shared descriptor object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadAverageThroughput), SinglePropertyAccessor(PropertyAccessorType.GetRawValue)]
	public sealed partial class UdpDownloadAverageThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Built during type initialization and returned unchanged by every Instance call.
		/// </summary>
		private static readonly UdpDownloadAverageThroughputDescriptor m_instance = new UdpDownloadAverageThroughputDescriptor();
		public static UdpDownloadAverageThroughputDescriptor Instance
		{
			get
			{
				return UdpDownloadAverageThroughputDescriptor.m_instance;
			}
		}
	}
}
