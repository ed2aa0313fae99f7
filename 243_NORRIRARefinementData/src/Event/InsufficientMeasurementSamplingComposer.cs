/*
 * Emits insufficient-measurement-sampling events for HTTP, HTTP POST, FTP download and FTP upload
 * sessions by checking their transfer-time elements. Service information messages feed a session
 * filter. On a request they also store a per-session reference duration in a dictionary, which is
 * removed again on release. Each transfer-time handler acts only if its session is registered in
 * the filter. It then reports MeasurementTimeTooSmall if a checked duration is invalid or below
 * 100 ms. Otherwise it reports ServerResponseImpactDuration if a checked duration is shorter than
 * the stored reference.
 */
namespace NORRIRA.Refinement.Data.Event
{
    #region Imports
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceModel;
// NORRIRA.ServiceModel (319) holds a ServiceInformation and a Duration too; these are the Domain and Business ones.
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;
using Duration = NORRIRA.Business.Duration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    #endregion

    /// <summary>
    /// Composer producing event that insufficient measurement sampling occurs.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(InformationElementIdentity.FileTransferFtpDownloadDataTransferTime)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(InformationElementIdentity.HttpDataTransferTime)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.HttpPostTransferTime)]
    [ComposerDependency(InformationElementIdentity.FileTransferFtpUploadDataTransferTime)]
    public class InsufficientMeasurementSamplingComposer : NORRIRA.InformationElement.InsufficientMeasurementSamplingComposer
    {
        #region Constructors
        /// <summary>
        /// The filter is limited to the RefinementData producer and the four services handled here;
        /// the dictionary starts empty and is filled only by OnServiceInformation.
        /// </summary>
        public InsufficientMeasurementSamplingComposer()
        {
            this.sessionTransferTime = new Dictionary<int, NORRIRA.Business.Duration>();
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                ProducerIdentity.RefinementData,
                new ServiceIdentity[]
                {
                    ServiceIdentity.HttpGet,
                    ServiceIdentity.HttpPost,
                    ServiceIdentity.FtpDownload,
                    ServiceIdentity.FtpUpload
                });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Waits for whichever of five inputs arrives: service information or one of the four
        /// transfer-time elements, each matched by its identity predicate and dispatched to its own
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ServiceInformation>(
                        iid => iid.IsServiceInformation(),
                        this.OnServiceInformation),
                    ComposerTaskBuilder.Receive<FtpDownloadDataTransferTime>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FileTransferFtpDownloadDataTransferTime),
                        this.OnFtpDownloadDataTransferTime),
                    ComposerTaskBuilder.Receive<FtpUploadDataTransferTime>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FileTransferFtpUploadDataTransferTime),
                        this.OnFtpUploadDataTransferTime),
                    ComposerTaskBuilder.Receive<HttpDataTransferTime>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpDataTransferTime),
                        this.OnHttpDataTransferTime),
                    ComposerTaskBuilder.Receive<HttpPostTransferTime>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HttpPostTransferTime),
                        this.OnHttpPostTransferTime));
        }

        /// <summary>
        /// Returns a new instance, so it starts with its own empty reference-duration dictionary
        /// and its own filter rather than sharing this one's state.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InsufficientMeasurementSamplingComposer();
        }

        /// <summary>
        /// The filter sees every service information message, and the dictionary is touched only if
        /// the message's session is registered after that; the message is handed to UnRegister at
        /// the end whatever its action.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Release drops the session's reference duration, and Remove does nothing if none
                // was stored; actions other than Released and Requested leave the dictionary
                // unchanged.
                if (ServiceAction.Released == si.Action)
                {
                    this.sessionTransferTime.Remove(si.SessionIdentity);
                }
                else if (ServiceAction.Requested == si.Action)
                {
                    bool flag;
                    // A missing UseMeasuredDuration setting counts as false; a present value must
                    // be a boxed bool or the cast throws InvalidCastException.
                    object obj2 = si.GetSetting(ServiceSettingType.UseMeasuredDuration.ToString());
                    if (obj2 != null)
                    {
                        flag = (bool) obj2;
                    }
                    else
                    {
                        flag = false;
                    }
                    // MeasuredDuration is read only when UseMeasuredDuration is true, and must
                    // then be a TimeSpan.
                    object obj3 = flag ? si.GetSetting(ServiceSettingType.MeasuredDuration.ToString()) : null;
                    if (obj3 != null)
                    {
                        Duration duration3 = new Duration((TimeSpan) obj3);
                        // The indexer overwrites any earlier reference for the same session, so a
                        // repeated request keeps only the latest value.
                        this.sessionTransferTime[si.SessionIdentity] = duration3;
                    }
                    else
                    {
                        // Without a measured duration the reference is 0 ms; the handlers compare
                        // only durations of at least 100 ms against it, so such a session yields
                        // no ServerResponseImpactDuration event.
                        this.sessionTransferTime[si.SessionIdentity] = new Duration(0.0, Unit.Milliseconds);
                    }
                }
            }
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Only method A is checked for POST. Example: 80 ms or an invalid value gives
        /// MeasurementTimeTooSmall; 250 ms against a stored 300 ms reference gives
        /// ServerResponseImpactDuration; 250 ms with no stored reference gives no event.
        /// </summary>
        private void OnHttpPostTransferTime(HttpPostTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                Duration duration = ie.Value.DurationMethodA;

                if (!duration.IsValid || (duration.ToDouble(Unit.Milliseconds) < 100.0))
                {
                    base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.HttpPost, InsufficientMeasurementSamplingRootCause.MeasurementTimeTooSmall);
                }
                else
                {
                    Duration duration2;
                    if (this.sessionTransferTime.TryGetValue(sessionIdentity, out duration2))
                    {
                        if (!duration.IsValid || (duration < duration2))
                        {
                            base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.HttpPost, InsufficientMeasurementSamplingRootCause.ServerResponseImpactDuration);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HTTP transfer time carries two durations, and both must pass the validity and 100 ms
        /// test before the reference comparison is made.
        /// </summary>
        private void OnHttpDataTransferTime(HttpDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                Duration durationMethodA = ie.Value.DurationMethodA;
                Duration durationMethodB = ie.Value.DurationMethodB;

                // Example: method A at 250 ms and method B at 80 ms fail here on B alone, raising
                // a single MeasurementTimeTooSmall event.
                if (!durationMethodA.IsValid || (durationMethodA.ToDouble(Unit.Milliseconds) < 100.0) ||
                    !durationMethodB.IsValid || (durationMethodB.ToDouble(Unit.Milliseconds) < 100.0))
                {
                    base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.Http, InsufficientMeasurementSamplingRootCause.MeasurementTimeTooSmall);
                }
                else
                {
                    Duration duration2;
                    if (this.sessionTransferTime.TryGetValue(sessionIdentity, out duration2))
                    {
                        // Here both durations are valid and at least 100 ms, so one event is
                        // raised if either is shorter than the reference, e.g. A at 400 ms and B
                        // at 250 ms against a 300 ms reference.
                        if ((durationMethodB.IsValid && (durationMethodB < duration2)) ||
                            (durationMethodA.IsValid && (durationMethodA < duration2)))
                        {
                            base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.Http, InsufficientMeasurementSamplingRootCause.ServerResponseImpactDuration);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same two-method rule as the HTTP handler, reported as FtpDownload; only the
        /// order of the A and B comparisons differs, which does not change the outcome since either
        /// one raises the event.
        /// </summary>
        private void OnFtpDownloadDataTransferTime(FtpDownloadDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                Duration durationMethodA = ie.Value.DurationMethodA;
                Duration durationMethodB = ie.Value.DurationMethodB;

                if (!durationMethodA.IsValid || (durationMethodA.ToDouble(Unit.Milliseconds) < 100.0) ||
                    !durationMethodB.IsValid || (durationMethodB.ToDouble(Unit.Milliseconds) < 100.0))
                {
                    base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.FtpDownload, InsufficientMeasurementSamplingRootCause.MeasurementTimeTooSmall);
                }
                else
                {
                    Duration duration2;
                    if (this.sessionTransferTime.TryGetValue(sessionIdentity, out duration2))
                    {
                        if ((durationMethodA.IsValid && (durationMethodA < duration2)) || ((durationMethodB.IsValid && (durationMethodB < duration2))))
                        {
                            base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.FtpDownload, InsufficientMeasurementSamplingRootCause.ServerResponseImpactDuration);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like the POST handler this checks method A only, but tests the passing case first; an
        /// invalid or sub-100 ms value falls to the else branch and yields MeasurementTimeTooSmall.
        /// </summary>
        private void OnFtpUploadDataTransferTime(FtpUploadDataTransferTime ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;
                Duration durationMethodA = ie.Value.DurationMethodA;

                if (durationMethodA.IsValid && !(durationMethodA.ToDouble(Unit.Milliseconds) < 100.0))
                {
                    Duration duration2;
                    if (this.sessionTransferTime.TryGetValue(sessionIdentity, out duration2))
                    {
                        if (durationMethodA.IsValid && (durationMethodA < duration2))
                        {
                            base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.FtpUpload, InsufficientMeasurementSamplingRootCause.ServerResponseImpactDuration);
                        }
                    }
                }
                else
                {
                    base.CreateInsufficientMeasurementSampling(ie.UtcTime, sessionIdentity, DataServiceType.FtpUpload, InsufficientMeasurementSamplingRootCause.MeasurementTimeTooSmall);
                }
            }
        }

        /// <summary>
        /// Reference duration per session identity, written on Requested and removed on Released.
        /// </summary>
        private readonly Dictionary<int, Duration> sessionTransferTime;
        /// <summary>
        /// Receives Register and UnRegister calls from OnServiceInformation and is queried by every
        /// handler before it acts.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        #endregion
    }
}
