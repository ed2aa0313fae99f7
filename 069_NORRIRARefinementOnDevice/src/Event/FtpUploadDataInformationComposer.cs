/*
 * Turns on-device FTP upload transfer times into mean upload data rates by combining each
 * session's byte count from upload log reports with durations measured by two methods. Service
 * information registers sessions through a label filter and, on start, records a per-session
 * transfer-time threshold, while log reports store the session's total bytes. Each transfer-time
 * element is checked against a 100 ms minimum and that threshold before a throughput is built from
 * size and duration. The result is published as a combined, method A or method B data rate.
 * Sessions the filter does not hold, or that have no recorded file size, produce no output.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTime)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTimeMethodA)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTimeMethodB)]
    public class FtpUploadDataInformationComposer : NORRIRA.InformationElement.FtpUploadDataInformationComposer
    {
        /// <summary>
        /// Durations shorter than this are never turned into a throughput.
        /// </summary>
        private readonly Duration minimumDuration;
        /// <summary>
        /// Per-session threshold in milliseconds. It is set on service start and a measured
        /// duration must reach it before a throughput is accepted.
        /// </summary>
        private readonly SessionDictionary<Duration> sessionTransferTime;
        /// <summary>
        /// Total bytes from the latest decoded log report of each session. These are divided by the
        /// measured durations.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpUploadDataInformationComposer()
        {
            minimumDuration = Duration.FromMilliseconds(100);
            sessionTransferTime = new SessionDictionary<Duration>(ProducerIdentity.OnDevice, ServiceIdentity.FtpUpload);
            fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.OnDevice, ServiceIdentity.FtpUpload);
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDevice,
                new[] { ServiceIdentity.FtpUpload });
        }

        /// <summary>
        /// Routes each incoming item by its predicate to the matching handler. These are the log
        /// report, service information, and the combined, method A and method B transfer-time
        /// elements.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<OnDeviceFtpUploadLogReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport),
                    OnOnDeviceFtpUploadLogReport),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTime>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTime),
                    OnFtpUploadDataTransferTime),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTimeMethodA>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeMethodA),
                    OnFtpUploadDataTransferTimeMethodA),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTimeMethodB>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeMethodB),
                    OnFtpUploadDataTransferTimeMethodB));
        }

        /// <summary>
        /// The new instance starts with empty session dictionaries and an empty filter.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadDataInformationComposer();
        }

        private void OnOnDeviceFtpUploadLogReport(OnDeviceFtpUploadLogReport msg)
        {
            // An undecodable report is dropped and leaves any size already stored for the session
            // unchanged.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A later report for the same session overwrites the earlier size.
            fileSizePerSession[msg.SessionIdentity] = new FileSize(msg.TotalBytes, Unit.Bytes);
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registration comes before the check so that a start message for a new session is
            // processed in the same call.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                fileSizePerSession.OnServiceStartInformation(si);
                sessionTransferTime.OnServiceStartInformation(si);
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        // A missing or non-boolean setting counts as false.
                        bool executeOnDevice = si.GetSetting("ScriptExecutedOnOnDevice") as bool? ?? false;
                        if (executeOnDevice)
                        {
                            var transferTimeOutMsec = si.GetSetting("TransferTimeout");
                            // A non-null setting must be a TimeSpan, or the cast throws
                            // InvalidCastException. A missing setting gives a zero threshold, so
                            // any duration of at least 100 ms then passes.
                            sessionTransferTime[si.SessionIdentity] = transferTimeOutMsec != null
                                ? new Duration((TimeSpan)transferTimeOutMsec)
                                : new Duration(0, Unit.Milliseconds);
                        }
                        else
                        {
                            // When the script does not run on the device the threshold is zero,
                            // leaving only the 100 ms minimum in force.
                            sessionTransferTime[si.SessionIdentity] = new Duration(0, Unit.Milliseconds);
                        }

                        break;
                    case ServiceAction.Stop:
                        if (sessionTransferTime.ContainsKey(si.SessionIdentity))
                        {
                            sessionTransferTime.Remove(si.SessionIdentity);
                        }

                        break;
                }

                // Stop handling for both dictionaries runs after the switch, once the threshold
                // entry has already been removed.
                fileSizePerSession.OnServiceStopInformation(si);
                sessionTransferTime.OnServiceStopInformation(si);
            }

            // Unregistering after the handling lets a stop message for a registered session still
            // pass the check above.
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFtpUploadDataTransferTime(FtpUploadDataTransferTime ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            // Both methods use the same stored size. One method may fail while the other succeeds,
            // and the failed side stays InvalidValue in the published value.
            int sessionIdentity = ie.Value.SessionIdentity;
            Throughput throughputMethodA = Throughput.InvalidValue;
            Throughput throughputMethodB = Throughput.InvalidValue;
            if (fileSizePerSession.TryGetValue(sessionIdentity, out FileSize fileSize))
            {
                bool validMethodA = GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughputMethodA);
                bool validMethodB = GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughputMethodB);
                // The combined rate is published if at least one method produced a throughput. If
                // neither did, nothing is emitted.
                if (validMethodA || validMethodB)
                {
                    CreateFtpUploadMeanDataRate(ie.UtcTime,
                        new MultiMethodThroughputValue(throughputMethodA, throughputMethodB, sessionIdentity,
                            ie.Value.IsTimeBasedMeasurement));
                }
            }
        }

        private void OnFtpUploadDataTransferTimeMethodA(FtpUploadDataTransferTimeMethodA ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            int sessionIdentity = ie.Value.SessionIdentity;
            // Both the stored size and a valid method A duration are required. The method B slot
            // is filled with InvalidValue.
            if (fileSizePerSession.TryGetValue(sessionIdentity, out FileSize fileSize) &&
                GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out Throughput throughput))
            {
                CreateFtpUploadMeanDataRateMethodA(ie.UtcTime,
                    new MultiMethodThroughputValue(throughput, Throughput.InvalidValue, sessionIdentity,
                        ie.Value.IsTimeBasedMeasurement));
            }
        }

        private void OnFtpUploadDataTransferTimeMethodB(FtpUploadDataTransferTimeMethodB ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                return;
            }

            var sessionIdentity = ie.Value.SessionIdentity;
            // Mirrors the method A handler, with the measured throughput placed in the method B
            // slot.
            if (fileSizePerSession.TryGetValue(sessionIdentity, out FileSize fileSize) &&
                GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out Throughput throughput))
            {
                CreateFtpUploadMeanDataRateMethodB(ie.UtcTime,
                    new MultiMethodThroughputValue(Throughput.InvalidValue, throughput, sessionIdentity,
                        ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Returns false with InvalidValue unless the duration is valid, is at least 100 ms and is
        /// not shorter than the session's threshold. For example, with a 5000 ms threshold, a 4000
        /// ms duration is rejected and a 6000 ms duration gives a throughput of fileSize over 6000
        /// ms.
        /// </summary>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;
            bool result = false;
            if (duration.IsValid && duration >= minimumDuration)
            {
                double? transferLength = duration.ToDouble(Unit.Milliseconds);
                double? transferTimeout = sessionTransferTime[sessionIdentity].ToDouble(Unit.Milliseconds);
                // A duration or threshold that cannot be expressed in milliseconds gives a null
                // here and rejects the measurement.
                if (transferLength != null && transferTimeout != null && transferLength >= transferTimeout)
                {
                    result = true;
                    throughput = new Throughput(fileSize, duration);
                }
            }

            return result;
        }
    }
}
