/*
 * Describes the average UDP upload throughput element as a DataThroughputDescriptor and shares one
 * descriptor object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpUploadAverageThroughput), SinglePropertyAccessor(PropertyAccessorType.GetRawValue)]
	public sealed partial class UdpUploadAverageThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Created during type initialization; every Instance read returns this object.
		/// </summary>
		private static readonly UdpUploadAverageThroughputDescriptor m_instance = new UdpUploadAverageThroughputDescriptor();
		public static UdpUploadAverageThroughputDescriptor Instance
		{
			get
			{
				return UdpUploadAverageThroughputDescriptor.m_instance;
			}
		}
	}
}
