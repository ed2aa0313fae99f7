/*
 * Turns HTTP Post transfer times into mean data rate elements per session: one combined result,
 * one for method A and one for method B. Service information drives the per-session state. The
 * filter decides which sessions count, fileSizePerSession follows service start and stop, and a
 * Start stores the shortest transfer time the session accepts, which a Stop removes. Decoded post
 * messages record the file size sent. Each transfer time element then builds a throughput from
 * that size and its duration through GetThroughput. A session needs a Start and a decoded post
 * message before its transfer times yield any rate.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using Business;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using Domain.ServiceModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Utility;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Responsible for composing HTTP Post data related information elements
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTime)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTimeMethodA)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTimeMethodB)]
    [ComposerDependency(MessageIdentity.HttpPostMessage)]
    public class HttpPostDataInformationComposer : NORRIRA.InformationElement.HttpPostDataInformationComposer
    {
        #region Fields
        private readonly Duration minimumDuration;
        private readonly Dictionary<int, Duration> sessionTransferTime;
        private readonly SessionDictionary<FileSize> fileSizePerSession;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        #endregion

        #region Protected Method
        /// <summary>
        /// Each incoming item goes to exactly one handler, chosen by its type and identity: decoded
        /// post messages, service information, or one of the three transfer time elements.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HttpPostMessage>(msg => msg.IsMessage(MessageIdentity.HttpPostMessage), OnHttpPostMessage),
                                              ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                                              ComposerTaskBuilder.Receive<HttpPostTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTime), OnHttpPostTransferTime),
                                              ComposerTaskBuilder.Receive<HttpPostTransferTimeMethodA>(ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodA), OnHttpPostTransferTimeMethodA),
                                              ComposerTaskBuilder.Receive<HttpPostTransferTimeMethodB>(ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTimeMethodB), OnHttpPostTransferTimeMethodB));
        }
        protected override IComposer OnCreateDefault()
        {
            return new HttpPostDataInformationComposer();
        }
        #endregion

        #region Private Methods
        private void OnServiceInformation(ServiceInformation si)
        {
            // Register comes before IsRegistered so the check can take this item into account, and
            // UnRegister comes last, after all per-session updates for the item.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                fileSizePerSession.OnServiceStartInformation(si);
                fileSizePerSession.OnServiceStopInformation(si);

                if (si.Action == ServiceAction.Start)
                {
                    // A missing setting counts as not time based; a present one is unboxed as
                    // bool.
                    object timeBasedMeasurement = si.GetSetting(Setting.FtpHttpTimeBasedMeasurement);
                    bool sessionIsTimeBasedMeasurement = timeBasedMeasurement != null && (bool)timeBasedMeasurement;
                    if (sessionIsTimeBasedMeasurement)
                    {
                        object timeBasedMeasurementTime = si.GetSetting(Setting.FtpHttpTimeBasedMeasurementTime);
                        // For a time-based session, the configured time becomes the shortest
                        // duration GetThroughput accepts, or zero when unset. With 10 s, for
                        // example, an 8 s transfer is rejected and a 12 s transfer is accepted.
                        sessionTransferTime[si.SessionIdentity] = timeBasedMeasurementTime != null ? new Duration((TimeSpan)timeBasedMeasurementTime) : new Duration(0.0, Unit.Second);
                    }
                    else
                    {
                        // Zero seconds lets every valid duration at or above minimumDuration pass
                        // the per-session check.
                        sessionTransferTime[si.SessionIdentity] = new Duration(0.0, Unit.Second);
                    }
                }
                else if (si.Action == ServiceAction.Stop && sessionTransferTime.ContainsKey(si.SessionIdentity))
                {
                    sessionTransferTime.Remove(si.SessionIdentity);
                }
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }
        private void OnHttpPostMessage(HttpPostMessage msg)
        {
            // A message records its size only if it decodes successfully.
            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                fileSizePerSession[msg.SessionIdentity] = msg.HttpPostFileSizeSent;
            }
        }
        private void OnHttpPostTransferTime(HttpPostTransferTime ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                // Without a recorded file size no rate can be built, so the element is dropped.
                if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    Throughput methodAThroughput;
                    bool methodAOk = GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out methodAThroughput);
                    Throughput methodBThroughput;
                    bool methodBOk = GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out methodBThroughput);

                    // One valid method is enough. The failed method is carried as
                    // Throughput.InvalidValue, because GetThroughput sets that value before any
                    // check.
                    if (methodAOk || methodBOk)
                    {
                        CreateHttpPostMeanDataRate(ie.UtcTime, new MultiMethodThroughputValue(methodAThroughput, methodBThroughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }
        private void OnHttpPostTransferTimeMethodA(HttpPostTransferTimeMethodA ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                Throughput methodAThroughput;

                // Short-circuit evaluation means GetThroughput runs only once a file size is
                // known.
                if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize) &&
                    GetThroughput(fileSize, ie.Value.DurationMethodA, sessionIdentity, out methodAThroughput))
                {
                    // Only method A is computed here, so the method B slot holds InvalidValue.
                    CreateHttpPostMeanDataRateMethodA(ie.UtcTime, new MultiMethodThroughputValue(methodAThroughput, Throughput.InvalidValue, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                }
            }
        }
        private void OnHttpPostTransferTimeMethodB(HttpPostTransferTimeMethodB ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                FileSize fileSize;
                if (fileSizePerSession.TryGetValue(sessionIdentity, out fileSize))
                {
                    Throughput methodBThroughput;
                    if (GetThroughput(fileSize, ie.Value.DurationMethodB, sessionIdentity, out methodBThroughput))
                    {
                        // Only method B is computed here, so the method A slot holds InvalidValue.
                        CreateHttpPostMeanDataRateMethodB(ie.UtcTime, new MultiMethodThroughputValue(Throughput.InvalidValue, methodBThroughput, sessionIdentity, ie.Value.IsTimeBasedMeasurement));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and a throughput built from fileSize and duration only when the duration is
        /// valid, at least minimumDuration, and at least the session's stored transfer time.
        /// Otherwise it returns false with Throughput.InvalidValue.
        /// </summary>
        private bool GetThroughput(FileSize fileSize, Duration duration, int sessionIdentity, out Throughput throughput)
        {
            throughput = Throughput.InvalidValue;
            bool calculatedOutThroughput = false;
            if (duration.IsValid && duration >= minimumDuration)
            {
                double? durationSec = duration.ToDouble(Unit.Second);
                // The session must have a stored transfer time from a Start, because the
                // Dictionary indexer throws KeyNotFoundException for a missing key. A null
                // durationSec makes this comparison false.
                if (durationSec >= sessionTransferTime[sessionIdentity].ToDouble(Unit.Second))
                {
                    calculatedOutThroughput = true;
                    throughput = new Throughput(fileSize, duration);
                }
            }

            return calculatedOutThroughput;
        }
        #endregion
    }
}
