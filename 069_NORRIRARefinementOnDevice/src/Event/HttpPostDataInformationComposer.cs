/*
 * Turns HTTP POST upload transfer times into mean data-rate results, per session and per method.
 * Log reports supply each session's total bytes in fileSizePerSession. Service start and stop
 * events keep a minimum transfer time in sessionTransferTime, which comes from the block-transfer
 * settings. Each transfer-time element looks up both values and passes them to GetThroughput. It
 * emits a result only when a byte count is known and the measured duration passes the checks.
 * sessionExecuterLabelFilter gates every element handler, so only sessions it has registered are
 * measured.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementEvent)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTimeMethodA)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTime)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTimeMethodB)]
    public class HttpPostDataInformationComposer : NORRIRA.InformationElement.HttpPostDataInformationComposer
    {
        /// <summary>
        /// Lower bound for a usable measured duration; GetThroughput rejects anything shorter.
        /// </summary>
        private readonly Duration minimumDuration;
        /// <summary>
        /// Total bytes per session from the latest decoded log report; a later report for the same
        /// session overwrites the earlier one.
        /// </summary>
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        /// <summary>
        /// Minimum transfer time per session; a measured duration shorter than this entry gives no
        /// throughput.
        /// </summary>
        private readonly SessionDictionary<Duration> sessionTransferTime;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    msg=>msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport),
                    new ComposerHandler<OnDeviceHttpPostLogReport>(OnOnDeviceHttpPostLogReport)
                ),
                ComposerTaskBuilder.Receive(
                    iid => iid.IsServiceInformation(),
                    new ComposerHandler<ServiceInformation>(OnServiceInformation)
                ),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTime),
                    new ComposerHandler<HttpPostTransferTime>(OnHttpPostTransferTime)
                ),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodA),
                    new ComposerHandler<HttpPostTransferTimeMethodA>(OnHttpPostTransferTimeMethodA)
                ),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodB),
                    new ComposerHandler<HttpPostTransferTimeMethodB>(OnHttpPostTransferTimeMethodB)
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostDataInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registration comes first so that IsRegistered can see this event's session;
            // UnRegister at the end reverses it after the event has been handled.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Both the start and the stop notification go to each collection before the action
                // is examined, so the key-0 entry written below is added after any per-event
                // housekeeping in those collections.
                fileSizePerSession.OnServiceStartInformation(si);
                sessionTransferTime.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);
                sessionTransferTime.OnServiceStopInformation(si);

                if (si.Action == ServiceAction.Started)
                {
                    // A missing setting counts as disabled, so the cast to bool runs only on a
                    // non-null value.
                    object setting = si.GetSetting(ServiceSettingType.HttpUploadTransferDurationIncludesSynchronization);
                    bool isBlockTrasferEnabled = setting != null && (bool)setting;

                    if (isBlockTrasferEnabled)
                    {
                        object blockTransferTime = si.GetSetting(ServiceSettingType.HttpUploadBlockTransferDuration);
                        // With block transfer enabled but no duration configured, the threshold is
                        // 0 µs, so any valid duration at or above minimumDuration passes.
                        sessionTransferTime[0] = blockTransferTime == null
                            ? new Duration(0, Unit.Microsecond)
                            : new Duration((TimeSpan)blockTransferTime);
                    }
                    else
                    {
                        sessionTransferTime[0] = new Duration(0,Unit.Microsecond);
                    }
                }
                else
                {
                    if (si.Action == ServiceAction.Stopped)
                    {
                        // Session 0's threshold is dropped on stop, so no throughput is produced
                        // for it until the next start sets it again.
                        if (sessionTransferTime.ContainsKey(0))
                        {
                            sessionTransferTime.Remove(0);
                        }
                    }
                }
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnOnDeviceHttpPostLogReport(OnDeviceHttpPostLogReport msg)
        {
            // Reports that fail to decode are ignored and keep any earlier byte count.
            if (!msg.TryDecodeMessage()) return;

            fileSizePerSession[msg.SessionIdentity] = new FileSize(msg.TotalBytes, Unit.Byte);
        }

        private void OnHttpPostTransferTime(HttpPostTransferTime ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            // Without a byte count for the session, neither method can yield a rate, so nothing is
            // emitted.
            if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
            {
                Throughput throughputMethodA;
                Throughput throughputMethodB;
                // Each method is judged on its own; one that fails keeps Throughput.InvalidValue,
                // because GetThroughput sets that before any check.
                bool methodAIsUsed = GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughputMethodA);
                bool methodBIsUsed = GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughputMethodB);
                // One valid method is enough for the combined result, e.g. A passes and B fails
                // gives a value holding A's throughput and an invalid B.
                if (methodAIsUsed || methodBIsUsed)
                {
                    CreateHttpPostMeanDataRate(
                        ie.UtcTime,
                        new MultiMethodThroughputValue(throughputMethodA, throughputMethodB, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                }
            }
        }

        private void OnHttpPostTransferTimeMethodA(HttpPostTransferTimeMethodA ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            Throughput throughput;
            if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize) &&
                GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out throughput))
            {
                // The method-A-only result puts the computed rate in the A slot and an invalid
                // value in the B slot; the method-B handler below does the reverse.
                CreateHttpPostMeanDataRateMethodA(
                    ie.UtcTime,
                    new MultiMethodThroughputValue(throughput, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
            }
        }

        private void OnHttpPostTransferTimeMethodB(HttpPostTransferTimeMethodB ie)
        {
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity)) return;

            int sessionIdentity = ie.Value.SessionIdentity;
            FileSize fileSize;
            Throughput throughput;
            if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize) &&
                GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out throughput))
            {
                CreateHttpPostMeanDataRateMethodB(
                    ie.UtcTime,
                    new MultiMethodThroughputValue(Throughput.InvalidValue, throughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Returns true and a throughput only when the session has a threshold, the duration is
        /// valid and at least minimumDuration, and the duration is at least the threshold.
        /// </summary>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;
            Duration transferTime;
            if (!sessionTransferTime.TryGetValue(sessionIdentity, out transferTime) ||
                (!duration.IsValid || !(duration >= minimumDuration)))
            {
                return false;
            }

            // Both values are compared in microseconds; with double? operands, the comparison is
            // false when either side is null, so the method returns false.
            double? durationValue = duration.ToDouble(Unit.Microsecond);
            double? transferTimeValue = transferTime.ToDouble(Unit.Microsecond);
            // Example: threshold 500 ms from the block-transfer setting and measured 400 ms gives
            // 400000 < 500000, so false; measured 600 ms passes and the rate is fileSize over 600
            // ms.
            if (durationValue >= transferTimeValue)
            {
                throughput = new Throughput(fileSize, duration);
                return true;
            }
            return false;
        }
    }
}
