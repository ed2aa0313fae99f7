/*
 * Turns HTTP GET progress messages into a received volume, a current throughput and an average
 * throughput, each summed over all running HTTP GET sessions. Service information drives the
 * lifecycle. The first session to start emits a zero received volume, and the last session to stop
 * clears the shared flags and emits out-of-context items. A first-packet marker, or else a
 * session's first message, sets that session's timing baseline. Later messages are compared with
 * the same session's previous message to get an interval throughput, and with the baseline to get
 * an average.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(MessageIdentity.HttpGetMessage)]
    public class HttpInformationComposer : global::NORRIRA.InformationElement.HttpInformationComposer
    {
        /// <summary>
        /// Set when the first running session has no string DIRECTION setting. While it is set,
        /// first-packet markers are ignored, so baselines come only from first messages.
        /// </summary>
        private bool skipUseOfKpiMarker;
        /// <summary>
        /// Shared across sessions: once any marker is accepted, the average throughput keeps the
        /// bytes of the seeding message. It is cleared only when every session has stopped.
        /// </summary>
        private bool firstPacketReceived;
        /// <summary>
        /// Size carried by the most recent seeding message of any session. It is subtracted from
        /// the average's total when no marker was received.
        /// </summary>
        private FileSize firstUpdatedFileSize = new FileSize(0, Unit.B);
        /// <summary>
        /// Intervals shorter than this produce no throughput output, which avoids huge rates from
        /// near-zero durations.
        /// </summary>
        private readonly TimeSpan minimumDuration = TimeSpan.FromMilliseconds(100);
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet);
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ServiceIdentity.HttpGet);
        private readonly SessionDictionary<UtcTime> messageTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet);
        private readonly SessionDictionary<Throughput> currentThroughputPerSession = new SessionDictionary<Throughput>(ServiceIdentity.HttpGet);
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ServiceIdentity.HttpGet);
        /// <summary>
        /// Only sessions registered with this filter are handled on service information and
        /// first-packet markers.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
            ProducerIdentity.RefinementData, ServiceIdentity.HttpGet);

        #region Composition

        /// <summary>
        /// Waits for whichever of the three inputs arrives first and dispatches it to its handler
        /// by message, element or service identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetMessage>(
                    msg => msg.IsMessage(MessageIdentity.HttpGetMessage),
                    OnHttpGetMessage),
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>(
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket),
                    OnHttpGetFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.HttpGet),
                    OnServiceInformation));
        }

        /// <summary>
        /// Returns a fresh instance, so every session map and flag starts empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HttpInformationComposer();
        }

        #endregion Composition

        #region Events

        /// <summary>
        /// Handles a "Service Information", and controls the session running state.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            // Call method for later retrieval of Session Label on Get First Packet and Message.
            sessionExecuterLabelFilter.Register(si);

            // Only handle the service information if the service is registered
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // These calls bracket the start/stop handling below, so the dictionaries take part
                // in each service event both before and after the running-set changes.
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
            
            // Unregister SessionLabel for given SessionIdentity
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            isSessionRunning.Add(si.SessionIdentity);
            // Only the session that makes the running set go from empty to one does the setup.
            // Later concurrent sessions keep the shared flag and the zero output that already
            // exist.
            if (isSessionRunning.Count() == 1)
            {
                var value = si.GetSetting(ChannelInformation.AttributesIdentification.DIRECTION) as string;
                if (value == null)
                {
                    skipUseOfKpiMarker = true;
                }
                CreateHttpReceived(si.UtcTime, new FileSize(0, Unit.B));
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            isSessionRunning.Remove(si.SessionIdentity);
            // Shared state is reset only after the last session stops, so a stop among several
            // running sessions leaves the totals intact.
            if (isSessionRunning.Count() == 0)
            {
                skipUseOfKpiMarker = false;
                firstPacketReceived = false;
                CreateHttpReceivedOutOfContext(si.UtcTime);
                CreateHttpThroughputOutOfContext(si.UtcTime);
                CreateHttpAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // Check if the ie service is registered
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                if (!skipUseOfKpiMarker)
                {
                    firstPacketReceived = true;
                    // The marker time becomes the session's baseline. The first message then finds
                    // this key, and its whole size counts as received since the marker.
                    firstPacketTimePerSession[ie.Value] = ie.UtcTime;
                }
            }
        }

        /// <summary>
        /// Handles an "Http Get response" message.
        /// </summary>
        private void OnHttpGetMessage(HttpGetMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var sessionIdentity = msg.SessionIdentity;
                var utcTime = msg.UtcTime;
                FileSize fileSize = msg.Received;

                // Sizes with a known byte value of zero or less are ignored. A size with no byte
                // value passes through.
                if (fileSize.ToDouble(Unit.B).HasValue && fileSize.ToDouble(Unit.B) <= 0)
                {
                    return;
                }

                // With no baseline yet, the first message only seeds the session's size, time and
                // baseline and emits nothing.
                if (!firstPacketTimePerSession.ContainsKey(sessionIdentity))
                {
                    firstPacketTimePerSession[sessionIdentity] = utcTime;
                    fileSizePerSession[sessionIdentity] = fileSize;
                    messageTimePerSession[sessionIdentity] = utcTime;
                    firstUpdatedFileSize = fileSize;

                    return;
                }

                // The fallbacks cover a session seeded only by a marker. Previous size is 0 and
                // previous time is the marker time.
                FileSize perSessionFileSize = (fileSizePerSession.ContainsKey(sessionIdentity)) ? fileSizePerSession[sessionIdentity] : new FileSize(0);
                UtcTime perSessionUtcTime = (messageTimePerSession.ContainsKey(sessionIdentity)) ? messageTimePerSession[sessionIdentity] : firstPacketTimePerSession[sessionIdentity];

                fileSizePerSession[sessionIdentity] = fileSize;
                messageTimePerSession[sessionIdentity] = utcTime;

                FileSize totalFileSize = GetTotalFileSize(fileSizePerSession);

                CreateHttpReceived(utcTime, totalFileSize);

                TimeSpan durationPerSession = utcTime - perSessionUtcTime;
                // Received is treated as cumulative per session. For example, 1000 B at t=0 s and
                // 5000 B at t=0.5 s give 4000 B over 500 ms.
                FileSize perSessionFilesize = fileSize - perSessionFileSize;
                CreateThroughput(perSessionFilesize, durationPerSession, utcTime, sessionIdentity, currentThroughputPerSession);

                // Excludes the first received file from the total unless a first packet marker was received.
                if (!firstPacketReceived)
                {
                    // Without a marker the baseline is the first message's time, so bytes reported
                    // in that message arrived before timing began. For example, a 10000 B total
                    // with a 2000 B seed averages 8000 B.
                    totalFileSize -= firstUpdatedFileSize;
                }

                // The duration is measured from this session's baseline, even though the size is
                // totalled over every session.
                TimeSpan totalDuration = utcTime - firstPacketTimePerSession[sessionIdentity];
                CreateAverageThroughput(totalFileSize, totalDuration, utcTime);
            }
        }

        private void CreateThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            if (duration >= minimumDuration)
            {
                // The session's latest interval rate replaces its previous one. The output is the
                // sum of the latest rates of all sessions.
                throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
                Throughput throughput = GetTotalThroughput(throughputPerSession);

                CreateHttpThroughput(utcTime, throughput);
            }
        }

        private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            Throughput throughput;
            // Below the minimum duration nothing is emitted, and the previous average stays the
            // last one reported.
            if (duration >= minimumDuration)
            {
                throughput = new Throughput(fileSize, duration);
                CreateHttpAverageThroughput(utcTime, throughput);

                return;
            }
        }

        /// <summary>
        /// Sum of all values in the parameter.
        /// </summary>
        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            // Invalid sizes, and sizes with no byte value, add 0. For example, 1000 B, an invalid
            // size and 2500 B total 3500 B.
            var totalFileSize = new Nullable<double>(sessions.Sum(filesize =>
            {
                if (filesize.IsValid)
                {
                    var bytes = filesize.ToDouble(Unit.B);
                    if (bytes.HasValue)
                    {
                        return bytes.Value;
                    }
                }

                return 0;
            }));

            // No error since fileSize is always sent with byte value.
            return new FileSize((Convert.ToInt64(totalFileSize.Value)), Unit.B);
        }

        /// <summary>
        /// Sum of all values in the parameter.
        /// </summary>
        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            // Rates are summed in bits per second. Invalid or unconvertible entries add 0.
            var totalThroughput = new Nullable<double>(sessions.Sum(throughput =>
            {
                if (throughput.IsValid)
                {
                    var bitsPerSecond = throughput.ToDouble(Unit.Bps);
                    if (bitsPerSecond.HasValue)
                    {
                        return bitsPerSecond.Value;
                    }
                }

                return 0;
            }));

            // The sum is rounded to a whole bits-per-second value.
            return new Throughput((Convert.ToInt64(totalThroughput.Value)), Unit.Bps);
        }

        #endregion Events
    }
}
