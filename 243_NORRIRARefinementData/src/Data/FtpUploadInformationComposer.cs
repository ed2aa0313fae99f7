/*
 * Turns FTP upload messages, first-packet markers and service start/stop notices into sent-size,
 * current-throughput and average-throughput outputs through the inherited Create methods.
 * OnActivate sends each kind of input to its own handler. OnServiceInformation acts only on
 * sessions the label filter keeps, and it wraps each start or stop between the start and stop
 * hooks of every per-session store. OnFtpUploadMessage uses per-session first-packet time, last
 * size and last message time to work out deltas and cross-session totals. The flags and the
 * baseline size are shared by all sessions and are reset only when the last running session stops.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(MessageIdentity.FtpUpload)]
    public class FtpUploadInformationComposer : global::NORRIRA.InformationElement.FtpUploadInformationComposer
    {
        /// <summary>
        /// Set when the first session to start has no string "RemoteFilePath" setting; while set,
        /// OnFtpUploadFirstPacket ignores markers.
        /// </summary>
        private bool skipUseOfKpiMarker;
        /// <summary>
        /// True once a first-packet marker has been accepted; while false, the average subtracts
        /// firstUpdatedFileSize from the total.
        /// </summary>
        private bool firstPacketReceived;
        /// <summary>
        /// Size of the message that most recently opened a session's entry; a newly opened session
        /// overwrites it, so it is not kept per session.
        /// </summary>
        private FileSize firstUpdatedFileSize;
        /// <summary>
        /// Throughput and average are not emitted for intervals shorter than this 100 ms.
        /// </summary>
        private readonly TimeSpan minimumDuration;
        private readonly SessionDictionary<UtcTime> firstPacketTimePerSession;
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        private readonly SessionDictionary<UtcTime> messageTimePerSession;
        private readonly SessionDictionary<Throughput> currentThroughputPerSession;
        private readonly SessionHashSet isSessionRunning;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpUploadInformationComposer()
        {
            firstUpdatedFileSize = new FileSize(0, Unit.Byte);
            minimumDuration = TimeSpan.FromMilliseconds(100);
            firstPacketTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            fileSizePerSession = new SessionDictionary<FileSize>(ServiceIdentity.FtpUpload);
            messageTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            currentThroughputPerSession = new SessionDictionary<Throughput>(ServiceIdentity.FtpUpload);
            isSessionRunning = new SessionHashSet(ServiceIdentity.FtpUpload);
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.FtpUpload });
        }

        /// <summary>
        /// Each Receive filters on the message, element or service identity before calling its
        /// handler.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<FtpUploadMessage>
                    (
                        msg => msg.IsMessage(MessageIdentity.FtpUpload),
                        OnFtpUploadMessage
                    ),
                    ComposerTaskBuilder.Receive<FtpUploadFirstPacket>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket),
                        OnFtpUploadFirstPacket
                    ),
                    ComposerTaskBuilder.Receive<ServiceInformation>
                    (
                        iid => iid.IsServiceInformation(ServiceIdentity.FtpUpload),
                        OnServiceInformation
                    )
                );
        }

        /// <summary>
        /// Returns a new instance whose per-session stores and flags start empty.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadInformationComposer();
        }

        /// <summary>
        /// Register must run before IsRegistered can decide; an excluded session is unregistered
        /// again and changes no state. The start hooks run before the switch, and the stop hooks
        /// and UnRegister run after it.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);
            if (!sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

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

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            isSessionRunning.Add(si.SessionIdentity);
            // Only the first of several concurrent sessions reads the setting and emits an initial
            // zero sent size; later starts only join the set.
            if (isSessionRunning.Count() == 1)
            {
                string remoteFilePath = si.GetSetting("RemoteFilePath") as string;
                if (remoteFilePath == null)
                {
                    skipUseOfKpiMarker = true;
                }
                CreateFtpUploadSent(si.UtcTime, new FileSize(0, Unit.Byte));
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            isSessionRunning.Remove(si.SessionIdentity);
            // Flags reset and out-of-context outputs are emitted only when the last running
            // session stops, not on each stop.
            if (isSessionRunning.Count() == 0)
            {
                skipUseOfKpiMarker = false;
                firstPacketReceived = false;
                CreateFtpUploadSentOutOfContext(si.UtcTime);
                CreateFtpUploadThroughputOutOfContext(si.UtcTime);
                CreateFtpUploadAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        /// <summary>
        /// ie.Value is used as the session identity. An accepted marker overwrites that session's
        /// first-packet time, so averages are measured from the marker, and it also stops the
        /// baseline subtraction.
        /// </summary>
        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            //This option is used to exclude the KPI marker phase of an FTP Upload. This is only necessary if both KPI marker and X marker are used.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && skipUseOfKpiMarker == false)
            {
                firstPacketReceived = true;
                firstPacketTimePerSession[ie.Value] = ie.UtcTime;
            }
        }

        private void OnFtpUploadMessage(FtpUploadMessage msg)
        {
            if (msg.TryDecodeMessage()) //required for Message.Sent
            {
                int sessionIdentity = msg.SessionIdentity;
                UtcTime messageTime = msg.UtcTime;
                FileSize fileSize = msg.Sent;

                // Zero or negative sizes return early, so they never open a session entry or move
                // its times.
                if (fileSize.ToDouble(Unit.Byte) <= 0)
                {
                    return; // skip empty packets
                }
                // The first non-empty message only records baselines and emits nothing. If a
                // marker created the entry first, this branch is skipped and fileSizePerSession
                // may still lack the key, hence the fallbacks below.
                if (!firstPacketTimePerSession.ContainsKey(sessionIdentity))
                {
                    firstPacketTimePerSession[sessionIdentity] = messageTime;
                    fileSizePerSession[sessionIdentity] = fileSize;
                    messageTimePerSession[sessionIdentity] = messageTime;
                    firstUpdatedFileSize = fileSize;
                }
                else
                {
                	// With no earlier size the delta is the whole Sent value.
                	var minFileSize = new FileSize(0L);

		            if (fileSizePerSession.ContainsKey(sessionIdentity))
                	{
				        minFileSize = fileSizePerSession[sessionIdentity];
				    }

				    // Previous message time, or the marker time when the marker opened the entry.
				    UtcTime firstPacketTime = messageTimePerSession.ContainsKey(sessionIdentity)
													? messageTimePerSession[sessionIdentity]
													: firstPacketTimePerSession[sessionIdentity];

                    // Stored before summing so the total includes this message.
                    fileSizePerSession[sessionIdentity] = fileSize;
                    messageTimePerSession[sessionIdentity] = messageTime;
                    FileSize totalFileSize = GetTotalFileSize(fileSizePerSession);
                    this.CreateFtpUploadSent(messageTime, totalFileSize);

				    // Sent is treated as a running count. With 1,000 bytes at 0 s and 3,000 bytes
				    // at 0.5 s, throughput is 2,000 bytes over 0.5 s.
				    TimeSpan firstPacketDuration = messageTime - firstPacketTime;
				    
					CreateThroughput
					(
						fileSize - minFileSize,
						firstPacketDuration,
						messageTime,
						sessionIdentity,
						currentThroughputPerSession
					);

                    // Without a marker the bytes of the opening message are removed. With a total
                    // of 5,000 bytes and a baseline of 1,000, the average uses 4,000 bytes.
                    if (firstPacketReceived == false)
                        totalFileSize -= firstUpdatedFileSize;

					// Measured from the first-packet time, not from the previous message.
					TimeSpan duration = messageTime - firstPacketTimePerSession[sessionIdentity];
					CreateAverageThroughput(totalFileSize, duration, messageTime);
                }
            }
        }

        /// <summary>
        /// Stores this session's throughput and emits the sum across sessions. When the interval is
        /// too short, the session keeps its earlier stored value.
        /// </summary>
        private void CreateThroughput
        (
            FileSize fileSize,
            TimeSpan duration,
            UtcTime utcTime,
            int sessionIdentity,
            SessionDictionary<Throughput> throughputPerSession
        )
        {
            // Skip ''too short packets'', otherwise the very first packet
            // may result in a ridiculously high throughput measurement
            if (duration < minimumDuration)
            {
                return;
            }

            throughputPerSession[sessionIdentity] = new Throughput(fileSize, duration);
            Throughput totalThroughput = GetTotalThroughput(throughputPerSession);
            CreateFtpUploadThroughput(utcTime, totalThroughput);
        }

        /// <summary>
        /// Uses the same 100 ms threshold; shorter spans emit nothing.
        /// </summary>
        private void CreateAverageThroughput(FileSize fileSize, TimeSpan duration, UtcTime utcTime)
        {
            if (duration >= minimumDuration)
            {
                Throughput averageThroughput = new Throughput(fileSize, duration);
                CreateFtpUploadAverageThroughput(utcTime, averageThroughput);
            }
        }

        /// <summary>
        /// Sums the byte values of valid sizes, counting invalid or null ones as 0. Convert.ToInt64
        /// rounds the double sum to the nearest whole byte, with halves going to the even value.
        /// </summary>
        private static FileSize GetTotalFileSize(SessionDictionary<FileSize> sessions)
        {
            var predicate = new Func<FileSize, double>    (filesize => 
                                                                                 filesize.IsValid && filesize.ToDouble(Unit.Byte) != null ? 
                                                                                 (Double) filesize.ToDouble(Unit.Byte) : 0);
            var sum= new Double?(sessions.Sum(predicate));
            return new FileSize((double)Convert.ToInt64(sum.Value), Unit.Byte);
        }

        /// <summary>
        /// Same summing rule in bits: invalid or null entries add 0 and the result is rounded to a
        /// whole number of bits.
        /// </summary>
        private static Throughput GetTotalThroughput(SessionDictionary<Throughput> sessions)
        {
		    const double defaultThroughput = 0;
		    Func<Throughput, double> predicate = throughput =>
		    	                                     	throughput.IsValid 
		    	                                     	&& throughput.ToDouble(Unit.Bit) != null 
		    	                                     		? (Double) throughput.ToDouble(Unit.Bit) 
		    	                                     		: (Double) defaultThroughput;
		    var sum = new Double?(sessions.Sum(predicate));

            return new Throughput((double)Convert.ToInt64(sum.Value), Unit.Bit);
        }
    }
}
