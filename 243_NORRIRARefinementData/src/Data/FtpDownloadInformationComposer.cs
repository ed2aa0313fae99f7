/*
 * Turns FTP download events into received-size, throughput and average-throughput values by
 * routing three inputs: service start/stop information, first-packet markers and decoded download
 * progress messages. Service information passes through a label filter and brackets the
 * per-session dictionaries and the running-session set; the first start and the last stop of
 * overlapping sessions emit opening and out-of-context values. Each progress message updates its
 * session's latest size and time, then reports the size summed over all sessions, the summed
 * per-session throughput and an average since the session's first packet. The shared flags and
 * first file size are reset only when no session is left running.
 */
using System;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using ServiceIdentity  = NORRIRA.IdentityRepository.ServiceIdentity;
using TimeSpan = System.TimeSpan;

namespace NORRIRA.Refinement.Data.Data
{
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
	[ComposerDependency(MessageIdentity.FtpDownloadMessage)]
	[ComposerDependency(ServiceIdentity.FtpDownload)]
	public class FtpDownloadInformationComposer : NORRIRA.InformationElement.FtpDownloadInformationComposer
	{
		#region OnActivate
		/// <summary>
		/// Each receiver checks the identity of its input and hands a match to its handler.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<FtpDownloadMessage>
						(msg => msg.IsMessage(MessageIdentity.FtpDownloadMessage), OnFtpDownloadMessage),
					ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>
						(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket), OnFtpDownloadFirstPacket),
					ComposerTaskBuilder.Receive<ServiceInformation>
						(iid => iid.IsServiceInformation(ServiceIdentity.FtpDownload), OnServiceInformation)
				);
		}
		#endregion

		#region OnCreateDefault
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			// The new instance starts with empty session state.
			return new FtpDownloadInformationComposer();
		}
		#endregion

		#region Constructor
		public FtpDownloadInformationComposer()
		{
			firstUpdatedFileSize = new FileSize(0.0, Unit.Byte);
			minimumDuration = TimeSpan.FromMilliseconds(100);
			firstPacketTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
			fileSizePerSession = new SessionDictionary<FileSize>(ServiceIdentity.FtpDownload);
			messageTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
			currentThroughputPerSession = new SessionDictionary<Throughput>(ServiceIdentity.FtpDownload);
			isSessionRunning = new SessionHashSet(ServiceIdentity.FtpDownload);
			sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.FtpDownload);
		}
		#endregion

		#region private stuff
		/// <summary>
		/// Set when the first running session has no string "UseMstPsKpi" setting. First-packet
		/// markers are then ignored, so a session's start time comes from its first progress
		/// message.
		/// </summary>
		private bool skipUseOfKpiMarker;
		/// <summary>
		/// When false, the bytes from the seeding message are taken off the average's total.
		/// </summary>
		private bool firstPacketReceived;
		/// <summary>
		/// Overwritten by the seeding message of every new session, so it holds the most recent
		/// one.
		/// </summary>
		private FileSize firstUpdatedFileSize;

		private readonly TimeSpan minimumDuration; // To avoid division by zero
		private readonly SessionDictionary<UtcTime> firstPacketTimePerSession;
		private readonly SessionDictionary<FileSize> fileSizePerSession;
		private readonly SessionDictionary<UtcTime> messageTimePerSession;
		private readonly SessionDictionary<Throughput> currentThroughputPerSession;
		private readonly SessionHashSet isSessionRunning;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
		#endregion

		#region OnServiceInformation
		private void OnServiceInformation(ServiceInformation si)
		{
			// The filter is updated before the check and again only after all processing.
			sessionExecuterLabelFilter.Register(si);

			if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
			{
				// Start hooks run before the Start/Stop switch and stop hooks after it, so the
				// handlers see the dictionaries between the two.
				firstPacketTimePerSession.OnServiceStartInformation(si);
				fileSizePerSession.OnServiceStartInformation(si);
				messageTimePerSession.OnServiceStartInformation(si);
				currentThroughputPerSession.OnServiceStartInformation(si);
				isSessionRunning.OnServiceStartInformation(si);

				switch (si.Action)
				{
					case ServiceAction.Start:
						OnServiceStart(si);
						break;
					case ServiceAction.Stop:
						OnServiceStop(si);
						break;
				}

				firstPacketTimePerSession.OnServiceStopInformation(si);
				fileSizePerSession.OnServiceStopInformation(si);
				messageTimePerSession.OnServiceStopInformation(si);

				currentThroughputPerSession.OnServiceStopInformation(si);
				isSessionRunning.OnServiceStopInformation(si);
			}
			
			sessionExecuterLabelFilter.UnRegister(si);
		}

		private void OnServiceStart(ServiceInformation si)
		{
			isSessionRunning.Add(si.SessionIdentity);
			// Only the first of overlapping sessions reads the setting and emits a zero received
			// value. For sessions A then B, the count goes 1 then 2, so only A does.
			if (isSessionRunning.Count() == 1)
			{
				var s = si.GetSetting("UseMstPsKpi") as string;
				if (s == null)
					skipUseOfKpiMarker = true;
				CreateFtpDownloadReceived(si.UtcTime, new FileSize(0.0, Unit.Byte));
			}
		}

		private void OnServiceStop(ServiceInformation si)
		{
			isSessionRunning.Remove(si.SessionIdentity);
			// Shared flags reset only when the last running session stops.
			if (isSessionRunning.Count() == 0)
			{
				skipUseOfKpiMarker = false;
				firstPacketReceived = false;
				CreateFtpDownloadReceivedOutOfContext(si.UtcTime);
				CreateFtpDownloadThroughputOutOfContext(si.UtcTime);
				CreateFtpDownloadAverageThroughputOutOfContext(si.UtcTime);
			}
		}
		#endregion

		#region OnFtpDownloadFirstPacket
		private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
		{
			// The element's Value is used as the session identity.
			if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
			{
				if (!skipUseOfKpiMarker)
				{
					firstPacketReceived = true;
					firstPacketTimePerSession[ie.Value] = ie.UtcTime;
				}
			}
		}
		#endregion

		#region OnFtpDownloadMessage
		private void OnFtpDownloadMessage(FtpDownloadMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				int sessionIdentity = msg.SessionIdentity;
				UtcTime utcTime = msg.UtcTime;
				FileSize fileSize = msg.Received;

				// Zero or negative sizes are dropped before any state changes.
				if (fileSize.ToDouble(Unit.Byte) <= 0)
					return;

				// With no marker time, the first message only sets the baseline and emits nothing.
				// If a marker was recorded, this is skipped and the first message is measured from
				// size 0 and the marker time.
				if (!firstPacketTimePerSession.ContainsKey(sessionIdentity))
				{
					firstPacketTimePerSession[sessionIdentity] = utcTime;
					fileSizePerSession[sessionIdentity] = fileSize;
					messageTimePerSession[sessionIdentity] = utcTime;
					firstUpdatedFileSize = fileSize;
					return;
				}

				// These fallbacks apply only when a marker time exists without an earlier message.
				FileSize previousFileSize = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
				UtcTime previousMessageTime = messageTimePerSession.ContainsKey(sessionIdentity) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];
				fileSizePerSession[sessionIdentity] = fileSize;
				messageTimePerSession[sessionIdentity] = utcTime;

				FileSize totalFileSize = GetTotalFileSize(fileSizePerSession);
				CreateFtpDownloadReceived(utcTime, totalFileSize);
				
				TimeSpan messageDuration = utcTime - previousMessageTime;
				// Throughput uses the delta since the last message. For 1000 bytes at 0 s followed
				// by 5000 bytes at 2 s, that is 4000 bytes over 2 s.
				CreateThroughput(fileSize - previousFileSize, messageDuration, utcTime, sessionIdentity,
									 currentThroughputPerSession);

				if (!firstPacketReceived)
				{
					// Without a marker, the time baseline is the seeding message, so the bytes it
					// reported are excluded.
					totalFileSize = totalFileSize - firstUpdatedFileSize;
				}

				// The duration belongs to this session's first packet, while the size is the total
				// over all sessions.
				TimeSpan duration = utcTime - firstPacketTimePerSession[sessionIdentity];
				CreateAverageThroughput(totalFileSize, duration, utcTime);
			}
		}
		#endregion

		#region CreateThroughput
		private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
		{
			
			// Below 100 ms nothing is stored or emitted, and the session keeps its previous
			// throughput in the sum.
			if (duration >= minimumDuration)
			{
				// Each session keeps only its latest throughput, and the aggregate is the sum of
				// these.
				throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
				Throughput totalThroughput = GetTotalThroughput(throughputPerSession);
				CreateFtpDownloadThroughput(utcTime, totalThroughput);
			}
		}

		private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)		
		{
			if (duration >= minimumDuration)
			{
				var averageThroughput = new Throughput(fileSize, duration);
				CreateFtpDownloadAverageThroughput(utcTime, averageThroughput);
			}
		}
		#endregion
		
		#region Aggregate values over all sessions.
		private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
		{
			// Invalid or null sizes count as zero. Convert.ToInt64 rounds the double sum to the
			// nearest whole byte, with ties going to even.
			double? fileSize = sessions.Sum(filesize => filesize.IsValid ? filesize.ToDouble(Unit.Byte) ?? 0.0 : 0.0);
			return new FileSize(Convert.ToInt64(fileSize.Value), Unit.Byte);
		}

		private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
		{
			double? throughput = sessions.Sum(thru => thru.IsValid ? thru.ToDouble(Unit.BitPerSecond) ?? 0.0 : 0.0);
			// Throughputs are summed the same way, in bits per second.
			return new Throughput(Convert.ToInt64(throughput.Value), Unit.BitPerSecond);
		}
		#endregion
	}
}
