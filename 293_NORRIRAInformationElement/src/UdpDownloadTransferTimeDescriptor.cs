/*
 * Describes the UdpDownloadTransferTime element as a DataDurationDescriptor, ties it to its
 * identity with a single raw-value accessor, and shares one descriptor object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(int.MaxValue, UdpDownloadTransferTimeDescriptor.InformationElementName, PropertyAccessorType.GetRawValue), Description(InformationElementIdentity.UdpDownloadTransferTime)]
	public sealed partial class UdpDownloadTransferTimeDescriptor : DataDurationDescriptor
	{
		/// <summary>
		/// Kept constant because the SinglePropertyAccessor attribute names the element with it.
		/// </summary>
		private const string InformationElementName = "UdpDownloadTransferTime";
		private static readonly UdpDownloadTransferTimeDescriptor m_instance = new UdpDownloadTransferTimeDescriptor();
		public static UdpDownloadTransferTimeDescriptor Instance
		{
			get
			{
				return UdpDownloadTransferTimeDescriptor.m_instance;
			}
		}
	}
}
