/*
 * Turns FTP download messages and per-session transfer-time elements into mean data rate outputs.
 * Decoded download messages store the received file size for each session. Service start and stop
 * information sets and clears a per-session lower bound on transfer time. Each transfer-time
 * element is checked against that bound and turned into a throughput. The combined element reports
 * both methods at once, while the MethodA and MethodB elements each report one method with the
 * other slot left invalid. Only sessions registered in the label filter that already have a stored
 * file size produce output.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The attributes declare the message, service and information element inputs this composer
    /// subscribes to, and the producer it reports as.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTime)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTimeMethodB)]
    [ComposerDependency(MessageIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTimeMethodA)]
    public class FtpDownloadDataInformationComposer : NORRIRA.InformationElement.FtpDownloadDataInformationComposer
    {
        /// <summary>
        /// Durations below one millisecond are rejected by GetThroughput, so a near-zero transfer
        /// time never produces an extreme rate.
        /// </summary>
        private readonly Duration minimumDuration = new Duration(1.0, Unit.Millisecond);
        /// <summary>
        /// Holds, per session, the shortest transfer time GetThroughput will accept; it is written
        /// at service start and removed at service stop.
        /// </summary>
        private readonly Dictionary<int, Duration> sessionTransferTime = new Dictionary<int, Duration>();

        /// <summary>
        /// Holds, per session, the byte count taken from the latest decoded download message; each
        /// new message overwrites the previous value.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession = new SessionDictionary<FileSize>(ServiceIdentity.FtpDownload);
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.FtpDownload);

        protected override IComposerTask OnActivate()
        {
            // Each incoming item is routed by type and identity to one of five handlers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpDownloadMessage>(msg => msg.IsMessage(MessageIdentity.FtpDownload), OnFtpDownloadMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTime), OnFtpDownloadDataTransferTime),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTimeMethodA>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodA), OnFtpDownloadDataTransferTimeMethodA),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTimeMethodB>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodB), OnFtpDownloadDataTransferTimeMethodB));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadDataInformationComposer();
        }

        private void OnFtpDownloadMessage(FtpDownloadMessage msg)
        {
            // Messages that fail to decode leave any earlier file size for the session unchanged.
            if (msg.TryDecodeMessage())
            {
                fileSizePerSession[msg.SessionIdentity] = msg.Received;
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the check so that this same notification can pass IsRegistered,
            // and UnRegister runs only after the start and stop bookkeeping below.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                fileSizePerSession.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);

                if (si.Action == ServiceAction.ServiceStart)
                {
                    // If the setting is absent, the flag is false; if it is present, it is cast
                    // directly to bool.
                    bool serviceDataTransferTimeDefined = si.GetSetting("CalculateDurationFromDataTransferTime") == null ? false: (bool)si.GetSetting("CalculateDurationFromDataTransferTime");
                    if (!serviceDataTransferTimeDefined)
                    {
                        // A zero bound means every duration of at least one millisecond is
                        // accepted.
                        sessionTransferTime[si.SessionIdentity] = new Duration(0, Unit.Millisecond);
                    }
                    else
                    {
                        var dataTransferTime = si.GetSetting("ActualDataTransferTime"); 
                        // When the feature is enabled but no actual time is supplied, the bound
                        // falls back to zero; otherwise the stored TimeSpan becomes the minimum.
                        sessionTransferTime[si.SessionIdentity] = dataTransferTime == null ? new Duration(0, Unit.Millisecond) : new Duration((TimeSpan)dataTransferTime);
                    }
                }
                else if (si.Action == ServiceAction.ServiceStop)
                {
                    if (sessionTransferTime.ContainsKey(si.SessionIdentity))
                    {
                        sessionTransferTime.Remove(si.SessionIdentity);
                    }
                }
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFtpDownloadDataTransferTime(FtpDownloadDataTransferTime ie)
        {
            int sessionIdentity;
            Throughput throughput1, throughput2;
            if(sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                if(fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    // When a method fails the checks, GetThroughput leaves its out value as
                    // InvalidValue, so the combined output can carry one valid and one invalid
                    // throughput.
                    bool istp1 = GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughput1);
                    bool istp2 = GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughput2);
                    // Output is produced if at least one method is valid; if both fail, the
                    // element is dropped.
                    if(istp1 || istp2)
                    {
                        CreateFtpDownloadMeanDataRate(ie.UtcTime,
                                                   new MultiMethodThroughputValue(throughput1, throughput2, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        private void OnFtpDownloadDataTransferTimeMethodA(FtpDownloadDataTransferTimeMethodA ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    // Only method A's duration is evaluated here, and the method B slot of the
                    // output is always invalid.
                    Throughput throughput = Throughput.InvalidValue;
                    if (GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity,out throughput))
                    {
                        CreateFtpDownloadMeanDataRateMethodA(ie.UtcTime, 
                                                    new MultiMethodThroughputValue(throughput, Throughput.InvalidValue, sessionIdentity,ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        private void OnFtpDownloadDataTransferTimeMethodB(FtpDownloadDataTransferTimeMethodB ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    // Mirrors the method A handler, with the roles of the two slots swapped.
                    Throughput throughput = Throughput.InvalidValue;
                    if (GetThroughput(fileSize,ie.Value.DurationMethodB, sessionIdentity, out throughput))
                    {
                        CreateFtpDownloadMeanDataRateMethodB(ie.UtcTime,
                                                new MultiMethodThroughputValue(Throughput.InvalidValue, throughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and builds the throughput from fileSize and duration only when the duration
        /// is valid, at least one millisecond, and no shorter than the session's bound. For
        /// example, with a bound of 100 ms, 250 ms passes, 80 ms fails, and 0.5 ms fails the
        /// minimum check first.
        /// </summary>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;
            bool getThroughput = false;
            if (duration.IsValid)
            {
                if (duration >= minimumDuration)
                {
                    // The session must have an entry created at service start, because the
                    // dictionary indexer throws KeyNotFoundException when the key is missing.
                    if (duration.ToDouble(Unit.Millisecond) >= sessionTransferTime[sessionIdentity].ToDouble(Unit.Millisecond) &&
                            sessionTransferTime[sessionIdentity].ToDouble(Unit.Millisecond) != null)
                    {
                        getThroughput = true;
                        throughput = new Throughput(fileSize, duration);
                    }
                }
            }
            
            // On false, throughput stays InvalidValue, as set at the top of the method.
            return getThroughput;
        }
    }
}
