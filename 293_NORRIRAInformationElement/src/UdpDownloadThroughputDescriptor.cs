/*
 * Describes the UDP download throughput element as a DataThroughputDescriptor and exposes a shared
 * descriptor through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadThroughput), SinglePropertyAccessor(PropertyAccessorType.GetRawValue)]
	public sealed partial class UdpDownloadThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Initialized once with the type; Instance always returns it.
		/// </summary>
		private static readonly UdpDownloadThroughputDescriptor m_instance = new UdpDownloadThroughputDescriptor();
		public static UdpDownloadThroughputDescriptor Instance
		{
			get
			{
				return UdpDownloadThroughputDescriptor.m_instance;
			}
		}
	}
}
