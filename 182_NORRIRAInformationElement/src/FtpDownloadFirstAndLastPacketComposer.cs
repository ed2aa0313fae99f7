/*
 * Abstract base that builds first-packet and last-packet elements for FTP downloads and passes
 * each one to Send, stamped with the composer's ProviderInstanceIdentity. Subclasses call the two
 * protected methods, and it keeps no state between calls.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{		
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadFirstPacket)]
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadLastPacket)]
	public abstract class FtpDownloadFirstAndLastPacketComposer : Composer
	{
		protected void CreateFtpDownloadFirstPacket(UtcTime utcTime, int sessionId)
		{
            Send(new FtpDownloadFirstPacket(utcTime, ProviderInstanceIdentity, sessionId));
		}

		/// <summary>
		/// The session id, the last packet time and the time-based flag go into one LastPacketValue
		/// rather than separate constructor arguments.
		/// </summary>
		protected void CreateFtpDownloadLastPacket(UtcTime utcTime, int sessionId, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
		{
            Send(new FtpDownloadLastPacket(utcTime, ProviderInstanceIdentity, new LastPacketValue(sessionId, lastPacketTime, isTimeBasedMeasurement)));
		}
    }
}
