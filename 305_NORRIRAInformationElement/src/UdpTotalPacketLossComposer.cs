/*
 * Base for composers that produce both UDP total packet loss events, upload and download.
 * Subclasses call the create methods with a time and a loss value; each method builds the event
 * under this composer's provider identity, keeps it as the latest one for its direction and sends
 * it.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.UdpUploadTotalPacketLoss)]
	[ComposesInformationElement(InformationElementIdentity.UdpDownloadTotalPacketLoss)]
	public abstract class UdpTotalPacketLossComposer : Composer
	{
		protected UdpDownloadTotalPacketLoss LatestUdpDownloadTotalPacketLoss { get; private set; }

		/// <summary>
		/// The new event is stored before Send, so LatestUdpDownloadTotalPacketLoss already holds
		/// it while Send runs and afterwards.
		/// </summary>
		protected void CreateUdpDownloadTotalPacketLoss(UtcTime utcTime, double value)
		{
			LatestUdpDownloadTotalPacketLoss = new UdpDownloadTotalPacketLoss(utcTime, ProviderInstanceIdentity, value);
			Send(LatestUdpDownloadTotalPacketLoss);
		}

		protected UdpUploadTotalPacketLoss LatestUdpUploadTotalPacketLoss { get; private set; }

		/// <summary>
		/// Same as the download method: the event is stored as LatestUdpUploadTotalPacketLoss
		/// first, then sent.
		/// </summary>
		protected void CreateUdpUploadTotalPacketLoss(UtcTime utcTime, double value)
		{
			LatestUdpUploadTotalPacketLoss = new UdpUploadTotalPacketLoss(utcTime, ProviderInstanceIdentity, value);
			Send(LatestUdpUploadTotalPacketLoss);
		}
	}
}
