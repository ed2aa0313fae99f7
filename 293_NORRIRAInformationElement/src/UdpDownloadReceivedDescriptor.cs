/*
 * Describes the UdpDownloadReceived element as a DataBytesDescriptor with a single raw-value
 * accessor and exposes a shared descriptor object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(int.MaxValue, UdpDownloadReceivedDescriptor.InformationElementName, PropertyAccessorType.GetRawValue), Description(InformationElementIdentity.UdpDownloadReceived)]
	public sealed partial class UdpDownloadReceivedDescriptor : DataBytesDescriptor
	{
		/// <summary>
		/// Must remain a constant because the class-level attribute refers to it.
		/// </summary>
		private const string InformationElementName = "UdpDownloadReceived";
		private static readonly UdpDownloadReceivedDescriptor m_instance = new UdpDownloadReceivedDescriptor();
		public static UdpDownloadReceivedDescriptor Instance
		{
			get
			{
				return UdpDownloadReceivedDescriptor.m_instance;
			}
		}
	}
}
