/*
 * Turns decoded on-device HTTP GET, HTTP POST, FTP download, FTP upload and YouTube report
 * messages into one total-size value and one throughput value per direction, summed over all
 * sessions. Service start and stop information keeps the set of running sessions per direction and
 * the last started session of each service, so that reports carrying session 0 can still be
 * attributed. First-packet elements record when a session's transfer began. Each report's
 * cumulative size and time are stored per session and summed into CreateReceived or CreateSent,
 * and intervals of at least two seconds also yield a throughput. When the last session in a
 * direction stops, that direction's OutOfContext methods are called.
 */
namespace NORRIRA.Refinement.OnDevice.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.OnDeviceFtp;
    using Decoder.Messages.OnDeviceHttp;
    using Domain.Refinement;
    using Domain.ServiceModel;
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Refinement.Utility;
    using Decoder.Messages.OnDeviceYouTube;

    /// <summary>
    /// The dependency list matches the handlers wired in OnActivate: four first-packet elements,
    /// the five services the switches below tell apart, and the six report messages.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]
    [ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReportVer2)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeDataReport)]
    [ComposerProducerIdentity(ProducerIdentity.OnDeviceApplicationRefiner)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    public class ApplicationLayerInformationComposer : NORRIRA.InformationElement.ApplicationLayerInformationComposer
    {
        /// <summary>
        /// Shortest gap between two reports of one session that yields a throughput value; shorter
        /// gaps still move the baselines but produce no throughput.
        /// </summary>
        private readonly TimeSpan minimumDuration = TimeSpan.FromSeconds(2);
        /// <summary>
        /// Per-session start time, taken from a first-packet element or, failing that, from the
        /// session's first report; whether it is present is what separates a session's baseline
        /// report from later ones.
        /// </summary>
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSessionDownlink = new SessionDictionary<UtcTime>();
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSessionUplink = new SessionDictionary<UtcTime>();
        /// <summary>
        /// Latest cumulative size reported per session; the totals passed to CreateReceived and
        /// CreateSent are the sum of these across sessions.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSessionDownlink = new SessionDictionary<FileSize>();
        private readonly SessionDictionary<FileSize> fileSizePerSessionUplink = new SessionDictionary<FileSize>();
        /// <summary>
        /// Time of the previous report per session, which is where the next throughput interval
        /// starts.
        /// </summary>
        private readonly SessionDictionary<UtcTime> messageTimePerSessionDownlink = new SessionDictionary<UtcTime>();
        private readonly SessionDictionary<UtcTime> messageTimePerSessionUplink = new SessionDictionary<UtcTime>();
        /// <summary>
        /// Latest throughput per session, summed into the direction's total; a value is only
        /// replaced when an interval reaches minimumDuration.
        /// </summary>
        private readonly SessionDictionary<Throughput> currentThroughputPerSessionDownlink = new SessionDictionary<Throughput>();
        private readonly SessionDictionary<Throughput> currentThroughputPerSessionUplink = new SessionDictionary<Throughput>();
        /// <summary>
        /// Sessions currently running per direction; an empty set triggers the out-of-context calls
        /// in OnServiceStop.
        /// </summary>
        private readonly SessionHashSet isSessionRunningDownlink = new SessionHashSet();
        private readonly SessionHashSet isSessionRunningUplink = new SessionHashSet();
        /// <summary>
        /// Last session identity started for each service, used by MapSessionIdentity to resolve
        /// input that carries session 0; a newer start of the same service replaces the entry.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, int> sessionIdentityMap = new Dictionary<ServiceIdentity, int>();
        /// <summary>
        /// Decides which sessions are handled: service information and first-packet elements for
        /// unregistered sessions change no state.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter();

        protected override IComposerTask OnActivate()
        {
            // Each receive matches one element or message identity; service information of any
            // kind goes to OnServiceInformation.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>((ie) => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket), OnHttpGetFirstPacket),
                ComposerTaskBuilder.Receive<HttpPostFirstPacket>((ie) => ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket), OnHttpPostFirstPacket),
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>((ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket), OnFtpDownloadFirstPacket),
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>((ie) => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket), OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<OnDeviceHttpGetLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport), OnOnDeviceHttpGetLogReport),
                ComposerTaskBuilder.Receive<OnDeviceHttpGetVer2LogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReportVer2), OnOnDeviceHttpGetVer2LogReport),
                ComposerTaskBuilder.Receive<OnDeviceHttpPostLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport), OnOnDeviceHttpPostLogReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport), OnOnDeviceFtpDownloadLogReport),
                ComposerTaskBuilder.Receive<OnDeviceFtpUploadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport), OnOnDeviceFtpUploadLogReport),
                ComposerTaskBuilder.Receive<OnDeviceYouTubeDataReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeDataReport), OnOnDeviceYouTubeDataReport),
                ComposerTaskBuilder.Receive<ServiceInformation>((iid) => iid.IsServiceInformation(), OnServiceInformation)
                );
        }


        /// <summary>
        /// Fresh instance with all per-session state empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new ApplicationLayerInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered check and UnRegister after all handling, so
            // the check and the handlers below see the filter with this information applied.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The start hooks of all ten per-session structures run before the action is
                // handled and the stop hooks after it, so OnServiceStart and OnServiceStop work on
                // the state between the two.
                firstPacketTimePerSessionDownlink.OnServiceStartInformation(si);
                fileSizePerSessionDownlink.OnServiceStartInformation(si);
                messageTimePerSessionDownlink.OnServiceStartInformation(si);
                currentThroughputPerSessionDownlink.OnServiceStartInformation(si);
                isSessionRunningDownlink.OnServiceStartInformation(si);

                firstPacketTimePerSessionUplink.OnServiceStartInformation(si);
                fileSizePerSessionUplink.OnServiceStartInformation(si);
                messageTimePerSessionUplink.OnServiceStartInformation(si);
                currentThroughputPerSessionUplink.OnServiceStartInformation(si);
                isSessionRunningUplink.OnServiceStartInformation(si);

                // Only Start, Stop and Remove change the running sets; any other action goes
                // through the hooks alone.
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;

                    case ServiceAction.Stop:
                    case ServiceAction.Remove:
                        OnServiceStop(si);
                        break;
                }

                firstPacketTimePerSessionDownlink.OnServiceStopInformation(si);
                fileSizePerSessionDownlink.OnServiceStopInformation(si);
                messageTimePerSessionDownlink.OnServiceStopInformation(si);
                currentThroughputPerSessionDownlink.OnServiceStopInformation(si);
                isSessionRunningDownlink.OnServiceStopInformation(si);

                firstPacketTimePerSessionUplink.OnServiceStopInformation(si);
                fileSizePerSessionUplink.OnServiceStopInformation(si);
                messageTimePerSessionUplink.OnServiceStopInformation(si);
                currentThroughputPerSessionUplink.OnServiceStopInformation(si);
                isSessionRunningUplink.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Example: HttpGet starting session 7 sets the entry to 7, and a later HttpGet report
            // with session 0 is then attributed to session 7.
            sessionIdentityMap[si.Identity] = si.SessionIdentity;

            // The service decides the direction: HttpGet, FtpDownload and Streaming are downlink,
            // FtpUpload and HttpPost uplink; any other service only updates the map.
            switch (si.Identity)
            {
                case ServiceIdentity.HttpGet:
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.Streaming:
                    {
                        int sessionIdentity = MapSessionIdentity(si.Identity, si.SessionIdentity, sessionIdentityMap);
                        isSessionRunningDownlink.Add(sessionIdentity);
                    }

                    break;

                case ServiceIdentity.FtpUpload:
                case ServiceIdentity.HttpPost:
                    {
                        int sessionIdentity = MapSessionIdentity(si.Identity, si.SessionIdentity, sessionIdentityMap);
                        isSessionRunningUplink.Add(sessionIdentity);
                    }

                    break;
            }

            // When a downlink start leaves exactly one downlink session running, the received total is
            // re-emitted as zero so the running total starts again from nothing.
            if (isSessionRunningDownlink.Count() == 1 && (si.Identity == ServiceIdentity.HttpGet || si.Identity == ServiceIdentity.FtpDownload || si.Identity == ServiceIdentity.Streaming))
            {
                // Example: HttpGet session 7 starts with nothing running, the set becomes {7} and
                // a zero total goes out; FtpDownload session 8 starting alongside makes the count
                // 2, so the total is left alone.
                CreateReceived(si.UtcTime, new FileSize(0));
            }

            // Same rule for uplink: only an FtpUpload or HttpPost start that leaves exactly one
            // uplink session running resets the sent total to zero.
            if (isSessionRunningUplink.Count() == 1 && (si.Identity == ServiceIdentity.FtpUpload || si.Identity == ServiceIdentity.HttpPost))
            {
                CreateSent(si.UtcTime, new FileSize(0));
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // The map entry is dropped only after the identity is resolved below, so a stop carrying
            // session 0 still finds the mapped session.
            switch (si.Identity)
            {
                case ServiceIdentity.HttpGet:
                case ServiceIdentity.FtpDownload:
                case ServiceIdentity.Streaming:
                    {
                        int sessionIdentity = MapSessionIdentity(si.Identity, si.SessionIdentity, sessionIdentityMap);
                        isSessionRunningDownlink.Remove(sessionIdentity);
                    }

                    break;

                case ServiceIdentity.FtpUpload:
                case ServiceIdentity.HttpPost:
                    {
                        int sessionIdentity = MapSessionIdentity(si.Identity, si.SessionIdentity, sessionIdentityMap);
                        isSessionRunningUplink.Remove(sessionIdentity);
                    }

                    break;
            }

            // The entry is keyed by service, so a stop of any session of that service removes it,
            // and afterwards session-0 input for that service resolves to 0.
            sessionIdentityMap.Remove(si.Identity);

            // Both checks run on every stop whatever its direction, so an uplink stop while no
            // downlink session runs also makes the downlink out-of-context calls.
            if (isSessionRunningDownlink.Count() == 0)
            {
                CreateReceivedOutOfContext(si.UtcTime);
                CreateThroughputDownlinkOutOfContext(si.UtcTime);
            }

            if (isSessionRunningUplink.Count() == 0)
            {
                CreateSentOutOfContext(si.UtcTime);
                CreateThroughputUplinkOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // Value carries the session; the time is stored only for sessions the filter accepts
            // and later becomes the base that report durations are added to.
            int sessionIdentity = MapSessionIdentity(ServiceIdentity.HttpGet, ie.Value, sessionIdentityMap);

            if (sessionExecuterLabelFilter.IsRegistered(sessionIdentity))
            {
                firstPacketTimePerSessionDownlink[sessionIdentity] = ie.UtcTime;
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            // Same as the HTTP GET case, but the time goes into the uplink map.
            int sessionIdentity = MapSessionIdentity(ServiceIdentity.HttpPost, ie.Value, sessionIdentityMap);

            if (!sessionExecuterLabelFilter.IsRegistered(sessionIdentity))
            {
                return;
            }

            firstPacketTimePerSessionUplink[sessionIdentity] = ie.UtcTime;
        }

        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            // Download counterpart for FTP, stored in the downlink map.
            int sessionIdentity = MapSessionIdentity(ServiceIdentity.FtpDownload, ie.Value, sessionIdentityMap);

            if (!sessionExecuterLabelFilter.IsRegistered(sessionIdentity))
            {
                return;
            }

            firstPacketTimePerSessionDownlink[sessionIdentity] = ie.UtcTime;
        }

        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // Upload counterpart for FTP, stored in the uplink map.
            int sessionIdentity = MapSessionIdentity(ServiceIdentity.FtpUpload, ie.Value, sessionIdentityMap);

            if (!sessionExecuterLabelFilter.IsRegistered(sessionIdentity))
            {
                return;
            }

            firstPacketTimePerSessionUplink[sessionIdentity] = ie.UtcTime;
        }

        private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
        {
            // A report that fails to decode is dropped without touching any state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.HttpGet, msg.SessionIdentity, sessionIdentityMap);

            // With a first-packet time the report is placed at that time plus the duration, e.g.
            // first packet at t0 and DownloadTimeMs 3500 give t0 + 3.5 s; without one the
            // message's own time is used.
            UtcTime utcTime = firstPacketTimePerSessionDownlink.ContainsKey(sessionIdentity)
                ? firstPacketTimePerSessionDownlink[sessionIdentity].AddMilliseconds(msg.DownloadTimeMs)
                : msg.UtcTime;

            // TotalBytes is taken in the KiloBytes unit and treated as the session's cumulative
            // size.
            var fileSize = new FileSize(msg.TotalBytes, Unit.KiloBytes);

            CreateDownlinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.HttpGet, msg.SessionIdentity, sessionIdentityMap);

            // Handled exactly like the first HTTP GET report version, on the same downlink maps.
            UtcTime utcTime = firstPacketTimePerSessionDownlink.ContainsKey(sessionIdentity)
                ? firstPacketTimePerSessionDownlink[sessionIdentity].AddMilliseconds(msg.DownloadTimeMs)
                : msg.UtcTime;

            var fileSize = new FileSize(msg.TotalBytes, Unit.KiloBytes);

            CreateDownlinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void OnOnDeviceHttpPostLogReport(OnDeviceHttpPostLogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.HttpPost, msg.SessionIdentity, sessionIdentityMap);

            // Uplink counterpart: first uplink packet time plus UploadTimeMs.
            UtcTime utcTime = firstPacketTimePerSessionUplink.ContainsKey(sessionIdentity)
                ? firstPacketTimePerSessionUplink[sessionIdentity].AddMilliseconds(msg.UploadTimeMs)
                : msg.UtcTime;

            var fileSize = new FileSize(msg.TotalBytes, Unit.KiloBytes);

            CreateUplinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void OnOnDeviceFtpDownloadLogReport(OnDeviceFtpDownloadLogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.FtpDownload, msg.SessionIdentity, sessionIdentityMap);

            // DownloadTime is added as milliseconds, as DownloadTimeMs is in the HTTP reports.
            UtcTime utcTime = firstPacketTimePerSessionDownlink.ContainsKey(sessionIdentity)
                ? firstPacketTimePerSessionDownlink[sessionIdentity].AddMilliseconds(msg.DownloadTime)
                : msg.UtcTime;

            var fileSize = new FileSize(msg.TotalBytes, Unit.KiloBytes);

            CreateDownlinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void OnOnDeviceFtpUploadLogReport(OnDeviceFtpUploadLogReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.FtpUpload, msg.SessionIdentity, sessionIdentityMap);

            // UploadTime is added as milliseconds onto the first uplink packet time.
            UtcTime utcTime = firstPacketTimePerSessionUplink.ContainsKey(sessionIdentity)
                ? firstPacketTimePerSessionUplink[sessionIdentity].AddMilliseconds(msg.UploadTime)
                : msg.UtcTime;

            var fileSize = new FileSize(msg.TotalBytes, Unit.KiloBytes);

            CreateUplinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void OnOnDeviceYouTubeDataReport(OnDeviceYouTubeDataReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = MapSessionIdentity(ServiceIdentity.Streaming, msg.SessionIdentity, sessionIdentityMap);

            // Streaming reports have no duration field, so the message time is used as is, and the
            // size comes from BytesReceived through FileSize's one-argument constructor.
            var utcTime = msg.UtcTime;
            var fileSize = new FileSize(msg.BytesReceived);

            CreateDownlinkInformationElements(fileSize, utcTime, sessionIdentity);
        }

        private void CreateDownlinkInformationElements(FileSize fileSize, UtcTime utcTime, int sessionIdentity)
        {
            if (fileSize.ToDouble(Unit.KiloBytes) <= 0)
            {
                return;
            }

            // No start time means this is the session's first report: it sets the time, size and
            // interval baselines and updates the total, but no throughput can be derived yet.
            if (!firstPacketTimePerSessionDownlink.ContainsKey(sessionIdentity))
            {
                firstPacketTimePerSessionDownlink[sessionIdentity] = utcTime;
                fileSizePerSessionDownlink[sessionIdentity] = fileSize;
                messageTimePerSessionDownlink[sessionIdentity] = utcTime;
                CreateReceived(utcTime, GetTotalFileSize(fileSizePerSessionDownlink));
                return;
            }

            // When a first-packet element set the start but no report has come yet, the previous
            // size counts as 0 and the interval starts at the first packet, e.g. first packet at
            // t0 and a report at t0 + 3.5 s with 1000 kB give 1000 kB over 3.5 s.
            FileSize lastFileSize = fileSizePerSessionDownlink.ContainsKey(sessionIdentity) ? fileSizePerSessionDownlink[sessionIdentity] : new FileSize(0);
            fileSizePerSessionDownlink[sessionIdentity] = fileSize;

            UtcTime lastTime = messageTimePerSessionDownlink.ContainsKey(sessionIdentity)
                ? messageTimePerSessionDownlink[sessionIdentity]
                : firstPacketTimePerSessionDownlink[sessionIdentity];

            messageTimePerSessionDownlink[sessionIdentity] = utcTime;
            // The total sums the latest size of every session in the map, e.g. session 7 at 300 kB
            // and session 8 at 500 kB give 800 kB.
            FileSize sum = GetTotalFileSize(fileSizePerSessionDownlink);
            CreateReceived(utcTime, sum);

            // Sizes are cumulative per session, so the interval's volume is the growth since the
            // previous report.
            TimeSpan timeSpan = utcTime - lastTime;
            FileSize difference = fileSize - lastFileSize;

            // The baselines were already moved above, so when this interval is under
            // minimumDuration its growth is not carried into the next interval's difference.
            CreateThroughputDownlink(difference, timeSpan, utcTime, sessionIdentity, currentThroughputPerSessionDownlink);
        }

        private void CreateUplinkInformationElements(FileSize fileSize, UtcTime utcTime, int sessionIdentity)
        {
            // Mirrors the downlink path on the uplink maps, with totals going to CreateSent.
            if (fileSize.ToDouble(Unit.KiloBytes) <= 0)
            {
                return;
            }

            if (!firstPacketTimePerSessionUplink.ContainsKey(sessionIdentity))
            {
                firstPacketTimePerSessionUplink[sessionIdentity] = utcTime;
                fileSizePerSessionUplink[sessionIdentity] = fileSize;
                messageTimePerSessionUplink[sessionIdentity] = utcTime;
                CreateSent(utcTime, GetTotalFileSize(fileSizePerSessionUplink));
                return;
            }

            FileSize lastFileSize = fileSizePerSessionUplink.ContainsKey(sessionIdentity)
                ? fileSizePerSessionUplink[sessionIdentity]
                : new FileSize(0);

            UtcTime lastTime = messageTimePerSessionUplink.ContainsKey(sessionIdentity)
                ? messageTimePerSessionUplink[sessionIdentity]
                : firstPacketTimePerSessionUplink[sessionIdentity];

            // Both previous values were read first; the baselines then move before the throughput
            // check, as on the downlink side.
            fileSizePerSessionUplink[sessionIdentity] = fileSize;
            messageTimePerSessionUplink[sessionIdentity] = utcTime;
            FileSize sum = GetTotalFileSize(fileSizePerSessionUplink);
            CreateSent(utcTime, sum);

            TimeSpan timeSpan = utcTime - lastTime;
            FileSize difference = fileSize - lastFileSize;

            CreateThroughputUplink(difference, timeSpan, utcTime, sessionIdentity, currentThroughputPerSessionUplink);
        }

        private void CreateThroughputDownlink(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            // Example: reports 1.5 s apart produce nothing and leave the session's previous
            // throughput in the sum; 2 s or more replace it and the new sum over all sessions is
            // passed on.
            if (duration >= minimumDuration)
            {
                throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
                Throughput sum = GetTotalThroughput(throughputPerSession);
                CreateThroughputDownlink(utcTime, sum);
            }
        }

        private void CreateThroughputUplink(FileSize fileSize, TimeSpan duration, UtcTime utcTime, int sessionIdentity, SessionDictionary<Throughput> throughputPerSession)
        {
            // Same two-second rule, applied to the uplink throughputs.
            if (duration >= minimumDuration)
            {
                throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
                Throughput sum = GetTotalThroughput(throughputPerSession);
                CreateThroughputUplink(utcTime, sum);
            }
        }

        /// <summary>
        /// Only session 0 is resolved through the map; any other identity is returned as given.
        /// With no entry TryGetValue leaves 0, e.g. FtpUpload with session 0 gives 12 when the
        /// entry is 12, otherwise 0.
        /// </summary>
        private static int MapSessionIdentity(ServiceIdentity serviceIdentity, int sessionIdentity, IReadOnlyDictionary<ServiceIdentity, int> mappingList)
        {
            int initialSessionIdentity = sessionIdentity;

            if (sessionIdentity == 0)
            {
                mappingList.TryGetValue(serviceIdentity, out initialSessionIdentity);
            }

            return initialSessionIdentity;
        }

        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            // Invalid sizes and sizes with no kilobyte value count as zero; Convert.ToInt64 rounds
            // to the nearest integer with halves to even, so 1.4 + 1.4 kB becomes 3 kB and 2.5 kB
            // becomes 2 kB.
            double sum = sessions.Sum(filesize => filesize.IsValid ? filesize.ToDouble(Unit.KiloBytes) ?? 0 : 0);
            return new FileSize(Convert.ToInt64(sum), Unit.KiloBytes);
        }

        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
            // Same summation in kilobits per second, e.g. 1200.6 and 800.2 kbit/s add up to 2000.8
            // and are returned as 2001 kbit/s.
            double sum = sessions.Sum(throughput => throughput.IsValid ? throughput.ToDouble(Unit.KiloBitPerSecond) ?? 0 : 0);
            return new Throughput(Convert.ToInt64(sum), Unit.KiloBitPerSecond);
        }
    }
}
