/*
 * Turns on-device HTTP GET log reports into received-bytes, throughput and average-throughput
 * metrics, summed over the tracked HTTP sessions. Service start and stop information decides which
 * sessions count and brackets the per-session dictionaries. First-packet elements anchor each
 * session's timeline, and each report's time is that anchor plus its download time in
 * milliseconds. A report with bytes for a session without an anchor only sets a baseline; later
 * reports yield byte and time deltas against the previous report. Totals are sums over the
 * per-session dictionaries, so an update for one session reports the combined value of every
 * stored session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.OnDevice
{
	// { Trace, Metric } = HttpInformationComposer(
	//		{ ServiceInformation }
	//		{ OnDeviceHttpGetLogReport }
	//		{ HttpGetFirstPacket ... }
	// );
	[ComposerProducerIdentity(ProducerIdentity.OnDeviceHttpComposer)]
	[ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
	[ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport)]
	[ComposerDependency(ServiceIdentity.Http)]
	[ComposerDependency(MessageIdentity.OnDeviceHttpGetVer2LogReport)]
	public class HttpInformationComposer : NORRIRA.InformationElement.HttpInformationComposer
	{
		#region members

		private readonly TimeSpan minimumDuration;
		private readonly SessionDictionary<UtcTime> firstPacketTimePerSession;
		private readonly SessionDictionary<FileSize> fileSizePerSession;
		private readonly SessionDictionary<UtcTime> messageTimePerSession;
		private readonly SessionDictionary<Throughput> currentThroughputPerSession;
		private readonly SessionHashSet isSessionRunning;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

		#endregion

		#region GenericComposer overrides

		protected override IComposerTask OnActivate()
		{
			// Each incoming item is routed by its message, element or service identity to exactly
			// one of the four handlers.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<OnDeviceHttpGetLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport), OnOnDeviceHttpGetLogReport),
				ComposerTaskBuilder.Receive<OnDeviceHttpGetVer2LogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetVer2LogReport), OnOnDeviceHttpGetVer2LogReport),
				ComposerTaskBuilder.Receive<HttpGetFirstPacket>(msg => msg.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket), OnHttpGetFirstPacket),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.Http), OnServiceInformation)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new HttpInformationComposer();
		}

		#endregion

		#region ServiceInformation handlers

		/// <summary>
		/// The order is fixed: register, check, per-collection start hooks, the action switch,
		/// per-collection stop hooks, then unregister. Only sessions the filter accepts ever reach
		/// the collections.
		/// </summary>
		private void OnServiceInformation(ServiceInformation si)
		{
			sessionExecuterLabelFilter.Register(si);
			if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity) == true)
			{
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

		/// <summary>
		/// Only the first running session emits a zero-byte received value, at its start time. For
		/// example, if A and then B start, one zero sample is emitted, at A's start.
		/// </summary>
		private void OnServiceStart(ServiceInformation si)
		{
			isSessionRunning.Add(si.SessionIdentity);

			if (isSessionRunning.Count() == 1)
			{
				CreateHttpReceived(si.UtcTime, new FileSize(0d, Unit.Byte));
			}
		}

		/// <summary>
		/// Out-of-context metrics are emitted at the stop time only once the last running session
		/// stops; stopping one of two sessions emits nothing.
		/// </summary>
		private void OnServiceStop(ServiceInformation si)
		{
			isSessionRunning.Remove(si.SessionIdentity);

			if (isSessionRunning.Count() == 0)
			{
				CreateHttpReceivedOutOfContext(si.UtcTime);
				CreateHttpThroughputOutOfContext(si.UtcTime);
				CreateHttpAverageThroughputOutOfContext(si.UtcTime);
			}
		}

		#endregion

		#region HttpGetFirstPacket handlers

		/// <summary>
		/// The element's value is used as the session identity. Elements for sessions the filter
		/// has not registered are ignored.
		/// </summary>
		private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
		{
			if (sessionExecuterLabelFilter.IsRegistered(ie.Value) == true)
			{
				firstPacketTimePerSession[ie.Value] = ie.UtcTime;
			}
		}

		#endregion

		#region OnDeviceHttpGetVer2LogReport handlers

		/// <summary>
		/// A report that fails to decode is dropped with no state change.
		/// </summary>
		private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
		{
			if (msg.TryDecodeMessage() == true)
			{
				int sessionIdentity = msg.SessionIdentity;

				UtcTime utcTime = firstPacketTimePerSession.ContainsKey(sessionIdentity) ? firstPacketTimePerSession[sessionIdentity].AddMilliseconds(msg.DownloadTimeMs) : msg.UtcTime;

				FileSize msgFileSize = new FileSize(msg.TotalBytes);

				// Reports with zero or negative bytes emit nothing and change no state, so they
				// cannot become a baseline either.
				if (msgFileSize.ToDouble(Unit.Byte) <= 0)
				{
					return;
				}

				// With no first packet, this report's time becomes the session's anchor and its
				// bytes the baseline, so nothing is emitted until the next report.
				if (firstPacketTimePerSession.ContainsKey(sessionIdentity) == false)
				{
					firstPacketTimePerSession[sessionIdentity] = utcTime;
					fileSizePerSession[sessionIdentity] = msgFileSize;
					messageTimePerSession[sessionIdentity] = utcTime;

					return;
				}

				// With a first packet but no earlier report, the delta is measured from zero bytes
				// at the first-packet time.
				FileSize previousFileSize = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);

				UtcTime previousMessageTime = messageTimePerSession.ContainsKey(sessionIdentity) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];

				// The stored size is replaced before summing, so the combined total includes this
				// report's cumulative count.
				fileSizePerSession[sessionIdentity] = msgFileSize;
				messageTimePerSession[sessionIdentity] = utcTime;

				FileSize totalFileSize = GetTotalFileSize(fileSizePerSession);

				CreateHttpReceived(utcTime, totalFileSize);

				// Example: first packet at T, a report at 2000 ms with 500000 bytes gives 500000
				// bytes over 2 s. A second report at 3000 ms with 800000 bytes gives 300000 bytes
				// over 1 s.
				TimeSpan duration = utcTime - previousMessageTime;

				// TotalBytes is treated as cumulative per session, so the difference between
				// consecutive reports is the bytes of this interval.
				FileSize totalDiffFileSize = msgFileSize - previousFileSize;

				CreateThroughput(totalDiffFileSize, duration, utcTime, sessionIdentity, currentThroughputPerSession);

				// The average divides the bytes of all stored sessions by this session's time
				// since its own first packet only.
				TimeSpan averageThroughputInSessionDuration = utcTime - firstPacketTimePerSession[sessionIdentity];

				CreateAverageThroughput(totalFileSize, averageThroughputInSessionDuration, utcTime);
			}
		}

		#endregion

		#region OnDeviceHttpGetLogReport handlers

		private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
		{
			if (msg.TryDecodeMessage() == true)
			{
				int sessionIdentity = msg.SessionIdentity;

				FileSize totalFileSize = new FileSize(msg.TotalBytes);
				// Without a first packet the message time is used, and this report becomes the
				// session's baseline.
				UtcTime utcTime = firstPacketTimePerSession.ContainsKey(sessionIdentity) ? firstPacketTimePerSession[sessionIdentity].AddMilliseconds(msg.DownloadTimeMs) : msg.UtcTime;

				if (totalFileSize.ToDouble(Unit.Byte) <= 0)
				{
					return;
				}

				if (firstPacketTimePerSession.ContainsKey(sessionIdentity) == false)
				{
					firstPacketTimePerSession[sessionIdentity] = utcTime;
					fileSizePerSession[sessionIdentity] = totalFileSize;
					messageTimePerSession[sessionIdentity] = utcTime;

					return;
				}

				FileSize previousFileSize = fileSizePerSession.ContainsKey(sessionIdentity) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
				UtcTime previousMessageTime = messageTimePerSession.ContainsKey(sessionIdentity) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];

				fileSizePerSession[sessionIdentity] = totalFileSize;
				messageTimePerSession[sessionIdentity] = utcTime;

				// totalTotalFileSize is the sum over all stored sessions, while totalFileSize is
				// this session's cumulative count.
				FileSize totalTotalFileSize = GetTotalFileSize(fileSizePerSession);

				CreateHttpReceived(utcTime, totalTotalFileSize);

				TimeSpan duration = utcTime - previousMessageTime;

				FileSize totalDiffFileSize = totalFileSize - previousFileSize;

				CreateThroughput(totalDiffFileSize, duration, utcTime, sessionIdentity, currentThroughputPerSession);

				TimeSpan averageThroughputInSessionDuration = utcTime - firstPacketTimePerSession[sessionIdentity];

				CreateAverageThroughput(totalTotalFileSize, averageThroughputInSessionDuration, utcTime);
			}
		}

		#endregion

		#region CreateMetrics

		/// <summary>
		/// An interval shorter than minimumDuration emits nothing and keeps the session's previous
		/// throughput entry. Its byte delta is not carried forward, because the caller has already
		/// stored the new time and size. Otherwise the session entry is replaced, and the emitted
		/// total adds up the latest entry of every stored session.
		/// </summary>
		private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
		{
			if (duration >= minimumDuration)
			{
				throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);

				Throughput totalThroughput = GetTotalThroughput(throughputPerSession);

				CreateHttpThroughput(utcTime, totalThroughput);
			}
		}

		/// <summary>
		/// The same minimumDuration gate applies, but no per-session throughput is stored.
		/// </summary>
		private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
		{
			if (duration >= minimumDuration)
			{
				Throughput throughput = new Throughput(fileSize, duration);

				CreateHttpAverageThroughput(utcTime, throughput);
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Invalid or unconvertible sizes count as zero bytes. The byte sum is converted with
		/// Convert.ToInt64, which rounds to the nearest whole byte, with midpoints going to the
		/// even value.
		/// </summary>
		private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
		{
			double? totalFileSize = sessions.Sum<FileSize>(filesize =>
			{
				if (filesize.IsValid == false)
				{
					return 0.0;
				}
				double? value = filesize.ToDouble(Unit.Byte);
				if (value == null)
				{
					return 0.0;
				}
				return value.Value;
			});

			return new FileSize(System.Convert.ToInt64(totalFileSize.Value), Unit.Byte);
		}

		/// <summary>
		/// Each session's latest throughput is summed in bits per second, with invalid or
		/// unconvertible entries counted as zero. The sum is rounded to a whole number of bits per
		/// second.
		/// </summary>
		private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
		{
			double? totalFileSize = sessions.Sum<Throughput>(throughput =>
			{
				if (throughput.IsValid == false)
				{
					return 0.0;
				}
				double? value = throughput.ToDouble(Unit.BitPerSecond);
				if (value == null)
				{
					return 0.0;
				}
				return value.Value;
			});

			return new Throughput(System.Convert.ToInt64(totalFileSize.Value), Unit.BitPerSecond);
		}

		#endregion
	}
}
