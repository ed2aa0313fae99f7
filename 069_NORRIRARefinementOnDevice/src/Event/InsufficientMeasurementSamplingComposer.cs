/*
 * Raises insufficient-measurement-sampling events for on-device FTP download, FTP upload, HTTP
 * download and HTTP post sessions by checking the transfer-time samples those sessions report.
 * Service start and stop messages pass through a label filter and update a dictionary of reference
 * durations. Each transfer-time handler then handles only samples from registered sessions. A
 * sample that is invalid or under 100 ms yields root cause Other. A valid sample shorter than the
 * stored reference duration yields Causes_Transportation_1, so a session with no stored entry can
 * only ever get Other.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Compose InformationElement Events from Sessionbased timing InformationElement. 
    /// </summary>
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTime)]
    [ComposerDependency(InformationElementIdentity.HttpDataTransferTime)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(ServiceIdentity.Http)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.HttpDataTransfer)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTime)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTime)]
    public class InsufficientMeasurementSamplingComposer : NORRIRA.InformationElement.InsufficientMeasurementSamplingComposer

    {        
        /// <summary>
        /// Reference durations looked up by session identity and compared against each valid
        /// sample.
        /// </summary>
        private readonly SessionDictionary<Duration> sessionTransferTime;
        /// <summary>
        /// Decides which sessions are handled; every handler returns without an event when the
        /// session is not registered here.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Create a new instance of this class
        /// </summary>
        public InsufficientMeasurementSamplingComposer()
        {
            // Built for FtpDownload with the three HTTP services as an extra array; the filter
            // below covers the same four services.
            this.sessionTransferTime = new SessionDictionary<Duration>(
                ProducerIdentity.OnDevice,
                ServiceIdentity.FtpDownload,
                new ServiceIdentity[] { ServiceIdentity.HttpDataTransfer, ServiceIdentity.Http, ServiceIdentity.HttpPost });
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                ProducerIdentity.OnDevice,
                new ServiceIdentity[] { ServiceIdentity.FtpDownload, ServiceIdentity.HttpDataTransfer, ServiceIdentity.Http, ServiceIdentity.HttpPost });
        }
        
        /// <summary>
        ///  Activates all needed receivers
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Choice takes whichever message arrives next, and each predicate routes only its own
            // identity to its handler.
            return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
            ComposerTaskBuilder.Receive<FtpDownloadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTime), OnFtpDownloadDataTransferTime),
            ComposerTaskBuilder.Receive<FtpUploadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTime), OnFtpUploadDataTransferTime),
            ComposerTaskBuilder.Receive<HttpDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.HttpDataTransferTime), OnHttpDataTransferTime),
            ComposerTaskBuilder.Receive<HttpPostTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTime), OnHttpPostTransferTime));
        }

        /// <summary>
        /// Create a new instance of this class
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // The fresh composer constructs its own dictionary and filter rather than sharing this
            // instance's.
            return new InsufficientMeasurementSamplingComposer();
        }
        
        /// <summary>
        /// Start and stop event for the observed services
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered check and UnRegister after all handling, so
            // this message is judged by the filter as updated by itself; moving either call
            // changes which start and stop messages get through.
            sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The dictionary's start hook runs first, then the branch below adjusts entry 0,
                // and the stop hook runs last.
                this.sessionTransferTime.OnServiceStartInformation(si);

                if (si.Action == ServiceAction.Start)
                {
                    object enabledObj = si.GetSetting(TeraTerm.UseFileSize);
                    // A missing UseFileSize setting counts as disabled; a present value is cast to
                    // bool.
                    bool enabled = (enabledObj != null) ? (bool)enabledObj : false;
                    if (enabled)
                    {
                        object ieobj = si.GetSetting(TeraTerm.FileSize);
                        // With the option on, the FileSize setting, cast to TimeSpan, becomes the
                        // stored duration, and a missing setting falls back to 0 ms.
                        this.sessionTransferTime[0] = (ieobj != null) ? new Duration((TimeSpan)ieobj) : new Duration(0d, Unit.Millisecond);
                    }
                    else
                    {
                        // No sample that reaches the comparison is below 100 ms, so a 0 ms entry
                        // can never trigger Causes_Transportation_1.
                        this.sessionTransferTime[0] = new Duration(0d, Unit.Millisecond);
                    }
                }
                else if (si.Action == ServiceAction.Stop && this.sessionTransferTime.ContainsKey(0))
                {
                    // The ContainsKey guard means a stop with no stored entry leaves the
                    // dictionary untouched.
                    this.sessionTransferTime.Remove(0);
                }

                this.sessionTransferTime.OnServiceStopInformation(si);
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Checks only the method-A duration: with 500 ms stored, 80 ms gives Other, 300 ms gives
        /// Causes_Transportation_1 and 600 ms gives nothing.
        /// </summary>
        private void OnHttpPostTransferTime(HttpPostTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionId = ie.Value.SessionIdentity;
                Duration durationSample = ie.Value.DurationMethodA;
                // The negated comparison lets exactly 100 ms count as valid.
                if (durationSample.IsValid && !(durationSample.ToDouble(Unit.Millisecond) < 100d))
                {
                    Duration durationEntireSession;
                    if (this.sessionTransferTime.TryGetValue(sessionId, out durationEntireSession))
                    {
                        if (durationSample < durationEntireSession)
                            CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.HttpPost, InsufficientMeasurementSamplingRootCause.Causes_Transportation_1);
                    }
                }
                else
                    CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.HttpPost, InsufficientMeasurementSamplingRootCause.Other);
            }
        }

        /// <summary>
        /// Both method-A and method-B must be valid and at least 100 ms, else Other; then either
        /// one being shorter than the stored duration suffices, so A 150 ms and B 400 ms against
        /// 300 ms stored raises Causes_Transportation_1.
        /// </summary>
        private void OnHttpDataTransferTime(HttpDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionId = ie.Value.SessionIdentity;
                Duration durationA = ie.Value.DurationMethodA;
                Duration durationB = ie.Value.DurationMethodB;

                if (durationA.IsValid &&
                    !(durationA.ToDouble(Unit.Millisecond) < 100d) &&
                    durationB.IsValid &&
                    !(durationB.ToDouble(Unit.Millisecond) < 100d))
                {
                    Duration durationEntireSession;
                    if (this.sessionTransferTime.TryGetValue(sessionId, out durationEntireSession))
                    {
                        if (durationA < durationEntireSession ||
                            durationB < durationEntireSession)
                        {
                            CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.HttpDownload, InsufficientMeasurementSamplingRootCause.Causes_Transportation_1);
                        }
                    }
                }
                else
                {
                    CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.HttpDownload, InsufficientMeasurementSamplingRootCause.Other);
                }
            }
        }

        /// <summary>
        /// Applies the HTTP download rule to FTP download, written as nested checks.
        /// </summary>
        private void OnFtpDownloadDataTransferTime(FtpDownloadDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionId = ie.Value.SessionIdentity;
                Duration durationA = ie.Value.DurationMethodA;
                Duration durationB = ie.Value.DurationMethodB;

                if (durationA.IsValid &&
                    !(durationA.ToDouble(Unit.Millisecond) < 100d))
                {
                    if (durationB.IsValid && !(durationB.ToDouble(Unit.Millisecond) < 100d))
                    {
                        Duration durationEntireSession;
                        if (sessionTransferTime.TryGetValue(sessionId, out durationEntireSession))
                        {
                            if (durationA < durationEntireSession ||
                                durationB < durationEntireSession)
                            {
                                CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.FtpDownload, InsufficientMeasurementSamplingRootCause.Causes_Transportation_1);
                            }
                        }

                        // Returning here keeps a passing sample from also raising Other below,
                        // whether or not a transportation event was raised.
                        return;
                    }
                }

                // Reached when method A or method B is invalid or under 100 ms.
                CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.FtpDownload, InsufficientMeasurementSamplingRootCause.Other);
            }
        }

        /// <summary>
        /// FTP upload is judged on method A alone against the stored duration.
        /// </summary>
        private void OnFtpUploadDataTransferTime(FtpUploadDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionId = ie.Value.SessionIdentity;
                Duration durationA = ie.Value.DurationMethodA;

                if (durationA.IsValid)
                {
                    if (!(durationA.ToDouble(Unit.Millisecond) < 100d))
                    {
                        Duration sumA_A;
                        if (sessionTransferTime.TryGetValue(sessionId, out sumA_A))
                        {
                            if (durationA < sumA_A)
                            {
                                CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.FtpUpload, InsufficientMeasurementSamplingRootCause.Causes_Transportation_1);
                            }
                        }

                        // Skips the Other event for samples that passed both checks, even when the
                        // session has no stored duration.
                        return;
                    }
                }

                CreateInsufficientMeasurementSampling(ie.UtcTime, sessionId, DataServiceType.FtpUpload, InsufficientMeasurementSamplingRootCause.Other);
            }
        }
    }
}
