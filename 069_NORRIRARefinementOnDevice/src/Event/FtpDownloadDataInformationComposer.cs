/*
 * Turns on-device FTP download transfer times into mean data rate values for the sessions this
 * composer follows. Log reports record each session's downloaded byte count. Service start
 * information sets a per-session time threshold from the session settings, and stop information
 * drops it. Each transfer-time element is then paired with the stored file size, and a throughput
 * is built for every duration that passes both the fixed 100 ms floor and the session threshold.
 * The combined element emits when either method passes, and the method-specific elements emit only
 * when their own method passes.
 */
namespace NORRIRA.Refinement.OnDevice.Event
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceFtp;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTime)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTimeMethodA)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTimeMethodB)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    public class FtpDownloadDataInformationComposer : NORRIRA.InformationElement.FtpDownloadDataInformationComposer
    {
        /// <summary>
        /// Fixed floor of 100 ms: shorter or invalid durations never yield a throughput, whatever
        /// the session threshold.
        /// </summary>
        private readonly Duration minimumDuration;
        /// <summary>
        /// Per-session threshold in force from service Start to Stop; it is 0 ms when the setting
        /// is off or has no value, so only the 100 ms floor applies.
        /// </summary>
        private readonly SessionDictionary<Duration> sessionTransferTime;
        /// <summary>
        /// Total bytes per session from the latest decoded log report; later reports for the same
        /// session overwrite the earlier size.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession;

        /// <summary>
        /// Decides which sessions are handled; every transfer-time handler checks it first.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpDownloadDataInformationComposer()
        {
            this.minimumDuration = Duration.FromMilliseconds(100.0);
            this.sessionTransferTime = new SessionDictionary<Duration>(ProducerIdentity.Composer, ServiceIdentity.FtpDownload);
            this.fileSizePerSession = new SessionDictionary<FileSize>(ProducerIdentity.Composer, ServiceIdentity.FtpDownload);
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.Composer, new[] { ServiceIdentity.FtpDownload });
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport), OnOnDeviceFtpDownloadLogReport),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTime), OnFtpDownloadDataTransferTime),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTimeMethodA>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodA), OnFtpDownloadDataTransferTimeMethodA),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTimeMethodB>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodB), OnFtpDownloadDataTransferTimeMethodB));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadDataInformationComposer();
        }

        /// <summary>
        /// Messages that fail to decode are ignored, so that session keeps any earlier size or has
        /// none.
        /// </summary>
        private void OnOnDeviceFtpDownloadLogReport(OnDeviceFtpDownloadLogReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.fileSizePerSession[msg.SessionIdentity] = new FileSize(msg.TotalBytes, Unit.B);
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registration comes before the check so the session's own start information can pass
            // the filter.
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The dictionaries get the start and stop hooks around the Start/Stop handling
                // below. UnRegister runs last, after they have seen the information.
                this.fileSizePerSession.OnServiceStartInformation(si);
                this.sessionTransferTime.OnServiceStartInformation(si);
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        object enabledValue = si.GetSetting("UNREADABLE_SETTING");
                        // A missing setting counts as disabled. A present value is cast straight
                        // to bool.
                        bool isMaximumTransferTimeEnabled = enabledValue != null && (bool)enabledValue;

                        if (isMaximumTransferTimeEnabled)
                        {
                            object settingValue = si.GetSetting("MaximumTransferTime");

                            // Enabled with no value gives 0 ms, the same result as disabled.
                            this.sessionTransferTime[si.SessionIdentity] = settingValue == null ? new Duration(0, Unit.ms) : new Duration((TimeSpan)settingValue);
                        }
                        else
                        {
                            this.sessionTransferTime[si.SessionIdentity] = new Duration(0.0, Unit.ms);
                        }
                        break;
                    case ServiceAction.Stop:
                        // Checked first so a Stop for a session that never had a threshold is just
                        // skipped.
                        if (this.sessionTransferTime.ContainsKey(si.SessionIdentity))
                        {
                            this.sessionTransferTime.Remove(si.SessionIdentity);
                        }
                        break;
                }

                this.fileSizePerSession.OnServiceStopInformation(si);
                this.sessionTransferTime.OnServiceStopInformation(si);
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Each method's throughput is worked out on its own. One element is emitted if at least
        /// one method passes, and a failed method stays Throughput.InvalidValue inside it.
        /// </summary>
        private void OnFtpDownloadDataTransferTime(FtpDownloadDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                // With no stored file size, for example before any log report decodes, nothing is
                // emitted.
                if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    Throughput methodA = Throughput.InvalidValue;
                    Throughput methodB = Throughput.InvalidValue;

                    bool unknownMethodAThroughput = this.GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out methodA);
                    bool unknownMethodBThroughput = this.GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out methodB);

                    if (unknownMethodAThroughput || unknownMethodBThroughput)
                    {
                        this.CreateFtpDownloadMeanDataRate(ie.UtcTime, new MultiMethodThroughputValue(methodA, methodB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        /// <summary>
        /// Emits the method A data rate only when that method's duration passes GetThroughput; the
        /// method B slot is left invalid.
        /// </summary>
        private void OnFtpDownloadDataTransferTimeMethodA(FtpDownloadDataTransferTimeMethodA ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                Throughput throughput;
                if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    if (this.GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughput))
                    {
                        this.CreateFtpDownloadMeanDataRateMethodA(ie.UtcTime, new MultiMethodThroughputValue(throughput, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        /// <summary>
        /// Like the method A handler, but only the B slot is filled.
        /// </summary>
        private void OnFtpDownloadDataTransferTimeMethodB(FtpDownloadDataTransferTimeMethodB ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;

                FileSize fileSize;
                Throughput throughput;
                if (this.fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    if (this.GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughput))
                    {
                        this.CreateFtpDownloadMeanDataRateMethodB(ie.UtcTime, new MultiMethodThroughputValue(Throughput.InvalidValue, throughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and sets throughput from the file size and duration only when the duration
        /// is valid, at least 100 ms, and no shorter than the session threshold. Example: a 2000 ms
        /// duration with threshold 0 ms passes. With threshold 5000 ms it fails, returning false
        /// with InvalidValue.
        /// </summary>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;

            bool result = false;
            if (duration.IsValid && duration >= this.minimumDuration)
            {
                // Reads the session's threshold through the indexer. Callers reach this only for
                // sessions that passed the filter.
                double? maximumTransferTime = this.sessionTransferTime[sessionIdentity].ToDouble(Unit.ms);
                double? transferTimeDuration = duration.ToDouble(Unit.ms);

                // Both sides are nullable doubles, so a null on either side makes the comparison
                // false and no throughput is produced.
                if (transferTimeDuration >= maximumTransferTime)
                {
                    result = true;
                    throughput = new Throughput(fileSize, duration);
                }
            }

            return result;
        }
    }
}
