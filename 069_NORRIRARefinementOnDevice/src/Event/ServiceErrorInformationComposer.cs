/*
 * Turns service start/stop events and on-device video-streaming end reports into service error
 * elements for FTP download and upload, HTTP GET and POST, ping and streaming sessions. OnActivate
 * routes service information to OnServiceInformation, which passes each event through the label
 * filter. It sends Start events to per-service handlers that mark the session active, and Stop,
 * Abort and Cancel events to handlers that raise an error when the status is Failure or Timeout,
 * then forget the session. Streaming errors are also gated by the streamingErrorCreated flag,
 * which the end-report handler sets too, so one error is created per streaming start, not two.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Decoder.Text.OnDeviceYouTube.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using FailureExecutionSummary = NORRIRA.ServiceModel.FailureExecutionSummary;
using Property = NORRIRA.DataModel.Property;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// The message and service identities listed here are the same ones that OnActivate and the
    /// dispatch in OnServiceInformation handle.
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeEndReport)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerProducerIdentity(ProducerIdentity.OnDeviceProducer)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(ServiceIdentity.Ping)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    public class ServiceErrorInformationComposer : NORRIRA.InformationElement.ServiceErrorInformationComposer
    {
        /// <summary>
        /// Holds the session identities seen at a Start and not yet removed. The stop handlers and
        /// the end-report handler only raise errors for identities still in here, and they remove
        /// them afterwards, so a second stop for the same session produces nothing.
        /// </summary>
        private readonly ActiveSessionTracker activeSessions;
        /// <summary>
        /// Built for the on-device producer and five service identities. OnServiceInformation calls
        /// Register before its IsRegistered check and UnRegister after all handling.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        /// <summary>
        /// One flag shared by all streaming sessions, not one per session. Only OnStreamingStart
        /// resets it. Whichever of OnStreamingStop or OnOnDeviceYouTubeEndReport raises a streaming
        /// error first sets it, and that stops the other from raising a second one.
        /// </summary>
        bool streamingErrorCreated = false;

        /// <summary>
        /// End causes counted as a normal end of streaming. An end report carrying one of these
        /// never produces an error.
        /// </summary>
        static readonly HashSet<EndCause> SuccessfulEndEndCauses = new HashSet<EndCause>
        {
            EndCause.Normal,
            EndCause.UserAbort,
            EndCause.OtherTeardown
        };

        /// <summary>
        /// Each instance gets its own tracker and filter, so the instance made by OnCreateDefault
        /// starts with no active sessions and the flag false.
        /// </summary>
        public ServiceErrorInformationComposer()
        {
            activeSessions = new ActiveSessionTracker();
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(
                ProducerIdentity.OnDeviceProducer,
                new ServiceIdentity[]
                {
                    ServiceIdentity.HttpGet,
                    ServiceIdentity.HttpPost,
                    ServiceIdentity.FtpDownload,
                    ServiceIdentity.FtpUpload,
                    ServiceIdentity.Streaming
                });
        }

        /// <summary>
        /// Each incoming item is tried against two receivers. Items that pass IsServiceInformation
        /// go to OnServiceInformation. Items identified as the streaming end report go to
        /// OnOnDeviceYouTubeEndReport.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                    ComposerTaskBuilder.Receive<OnDeviceYouTubeEndReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeEndReport), OnOnDeviceYouTubeEndReport)
                );
        }

        /// <summary>
        /// Returns a fresh composer with empty state rather than a copy of this one's sessions or
        /// flag.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new ServiceErrorInformationComposer();
        }

        /// <summary>
        /// Entry point for every service event. Only events whose session the filter accepts reach
        /// the start or stop handlers; all others are registered and unregistered with no further
        /// effect.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered test and UnRegister runs at the very end, so
            // every event passes through both calls whether or not it is dispatched.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Only Start and the three ending actions are acted on. Any other action falls
                // straight through to UnRegister.
                switch (si.Action)
                {
                    case Domain.ServiceModel.ServiceAction.Start:
                        // A service identity without a case here is ignored at Start, so its
                        // session is never tracked and its later stop raises no error.
                        switch (si.Identity)
                        {
                            case ServiceIdentity.FtpDownload:
                                OnFtpDownloadStart(si);
                                break;

                            case ServiceIdentity.FtpUpload:
                                OnFtpUploadStart(si);
                                break;

                            case ServiceIdentity.HttpGet:
                                OnHttpGetStart(si);
                                break;

                            case ServiceIdentity.HttpPost:
                                OnHttpPostStart(si);
                                break;

                            case ServiceIdentity.Ping:
                                OnPingStart(si);
                                break;

                            case ServiceIdentity.Streaming:
                                OnStreamingStart(si);
                                break;
                        }
                        break;

                    // Abort and Cancel take the same path as Stop. The stop handlers decide from
                    // the summary status alone whether an error is raised.
                    case Domain.ServiceModel.ServiceAction.Stop:
                    case Domain.ServiceModel.ServiceAction.Abort:
                    case Domain.ServiceModel.ServiceAction.Cancel:
                        switch (si.Identity)
                        {
                            case ServiceIdentity.FtpDownload:
                                OnFtpDownloadStop(si);
                                break;

                            case ServiceIdentity.FtpUpload:
                                OnFtpUploadStop(si);
                                break;

                            case ServiceIdentity.HttpGet:
                                OnHttpGetStop(si);
                                break;

                            case ServiceIdentity.HttpPost:
                                OnHttpPostStop(si);
                                break;

                            case ServiceIdentity.Ping:
                                OnPingStop(si);
                                break;

                            case ServiceIdentity.Streaming:
                                OnStreamingStop(si);
                                break;
                        }
                        break;
                }
            }
            // Runs for rejected events as well as dispatched ones, which keeps the Register and
            // UnRegister calls paired.
            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Once a streaming error has been created since the last streaming start, this returns at
        /// once. It neither raises an error nor removes the session from the tracker.
        /// </summary>
        private void OnStreamingStop(ServiceInformation si)
        {
            if (!streamingErrorCreated)
            {
                if (activeSessions.IsSessionActive(si.SessionIdentity))
                {
                    bool errorFound = false;

                    // Only Failure and Timeout lead to an error. Any other status just drops the
                    // session at the end.
                    if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                    {
                        // A FailureExecutionSummary carries its own error cause, and that cause
                        // takes precedence over any Error property.
                        if ((si.ServiceExecutionSummary as FailureExecutionSummary) != null)//failed with exception text
                        {
                            /*
                             * Avoid the possibility that both delivery error and service
                             * information error are created for the same service.
                             */
                            streamingErrorCreated = true;
                            base.CreateStreamingError(si.UtcTime, ((FailureExecutionSummary)(si.ServiceExecutionSummary)).ErrorCause);
                            errorFound = true;
                        }
                        else
                        {
                            // Otherwise the first property named Constants.Error whose value is an
                            // ErrorCause is used, and the break ignores any later matches.
                            foreach (Property property in si.ServiceExecutionSummary.Properties)
                            {
                                if (property.Name.Equals(Constants.Error))
                                {
                                    ErrorCause errorCause = property.Value as ErrorCause;

                                    if (errorCause != null)
                                    {
                                        /*
                                         * Avoid the possibility that both delivery error and service
                                         * information error are created for the same service.
                                         */
                                        streamingErrorCreated = true;
                                        base.CreateStreamingError(si.UtcTime, errorCause);
                                        errorFound = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // Fallback when neither source gave a cause. For example, a Timeout
                        // summary with no Error property yields a cause built from Identity8 and
                        // the status display name.
                        if (!errorFound)
                        {
                            //failed
                            streamingErrorCreated = true;
                            base.CreateStreamingError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.Identity8, si.ServiceExecutionSummary.Status.ToDisplayName()));
                        }
                    }
                    // Runs for every status, so a successful stop also ends tracking of the
                    // session.
                    activeSessions.RemoveSession(si.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Uses the same three-step cause lookup as streaming, but without the shared flag. Each
        /// cause is paired with the session identity, so errors from separate HTTP GET sessions
        /// stay distinct.
        /// </summary>
        private void OnHttpGetStop(ServiceInformation si)
        {
            if (activeSessions.IsSessionActive(si.SessionIdentity))
            {
                bool errorFound = false;

                if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                {
                    // The cast is done twice, once to test and once to read ErrorCause; both give
                    // the same object.
                    if (si.ServiceExecutionSummary as FailureExecutionSummary != null)
                    {
                        FailureExecutionSummary failureExecutionSummary = si.ServiceExecutionSummary as FailureExecutionSummary;
                        base.CreateHttpError(si.UtcTime, new ErrorCauseAndSessionIdentity(failureExecutionSummary.ErrorCause, si.SessionIdentity));
                        errorFound = true;
                    }
                    else
                    {
                        foreach (Property property in si.ServiceExecutionSummary.Properties)
                        {
                            if (property.Name.Equals(Constants.Error))
                            {
                                // "as" yields null for a non-ErrorCause value. For example, an
                                // Error property holding a string is skipped, and if nothing else
                                // matches the loop ends with errorFound false and the fallback
                                // below applies.
                                ErrorCause errorCause = property.Value as ErrorCause;

                                if (errorCause != null)
                                {
                                    base.CreateHttpError(si.UtcTime, new ErrorCauseAndSessionIdentity(errorCause, si.SessionIdentity));
                                    errorFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!errorFound)
                    {
                        // The fallback cause uses Identity6, the same identity that the HTTP POST
                        // handler uses.
                        base.CreateHttpError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.Identity6, si.ServiceExecutionSummary.Status.ToDisplayName()), si.SessionIdentity));
                    }
                }
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Same flow as OnHttpGetStop, but every error goes through CreateHttpPostError.
        /// </summary>
        private void OnHttpPostStop(ServiceInformation si)
        {
            if (activeSessions.IsSessionActive(si.SessionIdentity))
            {
                bool errorFound = false;

                if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                {
                    // The summary is cast once and the result is tested and reused, unlike the
                    // double cast in the GET handler.
                    FailureExecutionSummary failureExecutionSummary =
                        si.ServiceExecutionSummary as FailureExecutionSummary;
                    if (failureExecutionSummary != null)
                    {
                        base.CreateHttpPostError(si.UtcTime, new ErrorCauseAndSessionIdentity(failureExecutionSummary.ErrorCause, si.SessionIdentity));
                        errorFound = true;
                    }
                    else
                    {
                        foreach (Property property in si.ServiceExecutionSummary.Properties)
                        {
                            if (property.Name.Equals(Constants.Error))
                            {
                                ErrorCause errorCause = property.Value as ErrorCause;

                                if (errorCause != null)
                                {
                                    base.CreateHttpPostError(si.UtcTime, new ErrorCauseAndSessionIdentity(errorCause, si.SessionIdentity));
                                    errorFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!errorFound)
                    {
                        base.CreateHttpPostError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.Identity6, si.ServiceExecutionSummary.Status.ToDisplayName()), si.SessionIdentity));
                    }
                }
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Like streaming, the ping cause is passed without the session identity, and there is no
        /// flag. The fallback uses Identity32.
        /// </summary>
        private void OnPingStop(ServiceInformation si)
        {
            if (activeSessions.IsSessionActive(si.SessionIdentity))
            {
                bool errorFound = false;

                if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                {
                    if (si.ServiceExecutionSummary as FailureExecutionSummary != null)
                    {
                        FailureExecutionSummary failureExecutionSummary = si.ServiceExecutionSummary 
                            as FailureExecutionSummary;
                        base.CreatePingError(si.UtcTime, failureExecutionSummary.ErrorCause);
                        errorFound = true;
                    }
                    else
                    {
                        foreach (Property property in si.ServiceExecutionSummary.Properties)
                        {
                            if (property.Name.Equals(Constants.Error))
                            {
                                ErrorCause errorCause = property.Value as ErrorCause;

                                if (errorCause != null)
                                {
                                    base.CreatePingError(si.UtcTime, errorCause);
                                    errorFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!errorFound)
                    {
                        base.CreatePingError(si.UtcTime, new ErrorCause(ErrorCauseIdentity.Identity32, si.ServiceExecutionSummary.Status.ToDisplayName()));
                    }
                }
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        /// <summary>
        /// FTP download errors are paired with the session identity. The fallback uses Identity7,
        /// the same identity as FTP upload.
        /// </summary>
        private void OnFtpDownloadStop(ServiceInformation si)
        {
            if (activeSessions.IsSessionActive(si.SessionIdentity))
            {
                bool errorFound = false;

                if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                {
                    if (si.ServiceExecutionSummary as FailureExecutionSummary != null)
                    {
                        FailureExecutionSummary failureExecutionSummary = si.ServiceExecutionSummary 
                            as FailureExecutionSummary;
                        base.CreateFtpDownloadError(si.UtcTime, new ErrorCauseAndSessionIdentity(failureExecutionSummary.ErrorCause, si.SessionIdentity));
                        errorFound = true;
                    }
                    else
                    {
                        foreach (Property property in si.ServiceExecutionSummary.Properties)
                        {
                            if (property.Name.Equals(Constants.Error))
                            {
                                ErrorCause errorCause = property.Value as ErrorCause;

                                if (errorCause != null)
                                {
                                    base.CreateFtpDownloadError(si.UtcTime, new ErrorCauseAndSessionIdentity(errorCause, si.SessionIdentity));
                                    errorFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!errorFound)
                    {
                        base.CreateFtpDownloadError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.Identity7, si.ServiceExecutionSummary.Status.ToDisplayName()), si.SessionIdentity));
                    }
                }
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        /// <summary>
        /// Mirrors OnFtpDownloadStop step for step, emitting through CreateFtpUploadError instead.
        /// </summary>
        private void OnFtpUploadStop(ServiceInformation si)
        {
            if (activeSessions.IsSessionActive(si.SessionIdentity))
            {
                bool errorFound = false;

                if (si.ServiceExecutionSummary.Status == ServiceStatus.Failure || si.ServiceExecutionSummary.Status == ServiceStatus.Timeout)
                {
                    if (si.ServiceExecutionSummary as FailureExecutionSummary != null)
                    {
                        FailureExecutionSummary failureExecutionSummary = si.ServiceExecutionSummary
                            as FailureExecutionSummary;
                        base.CreateFtpUploadError(si.UtcTime, new ErrorCauseAndSessionIdentity(failureExecutionSummary.ErrorCause, si.SessionIdentity));
                        errorFound = true;
                    }
                    else
                    {
                        foreach (Property property in si.ServiceExecutionSummary.Properties)
                        {
                            if (property.Name.Equals(Constants.Error))
                            {
                                ErrorCause errorCause = property.Value as ErrorCause;

                                if (errorCause != null)
                                {
                                    base.CreateFtpUploadError(si.UtcTime, new ErrorCauseAndSessionIdentity(errorCause, si.SessionIdentity));
                                    errorFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!errorFound)
                    {
                        base.CreateFtpUploadError(si.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.Identity7, si.ServiceExecutionSummary.Status.ToDisplayName()), si.SessionIdentity));
                    }
                }
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        /// <summary>
        /// This is the only place the flag is cleared. Any streaming start, including one that
        /// arrives while an earlier streaming session is still tracked, allows a new streaming
        /// error.
        /// </summary>
        private void OnStreamingStart(ServiceInformation si)
        {
            streamingErrorCreated = false;
            activeSessions.AddSession(si.SessionIdentity);
        }

        /// <summary>
        /// Unlike OnStreamingStart, this and the other non-streaming start handlers only add the
        /// session and leave the streaming flag alone.
        /// </summary>
        private void OnHttpGetStart(ServiceInformation si)
        {
            activeSessions.AddSession(si.SessionIdentity);
        }

        private void OnHttpPostStart(ServiceInformation si)
        {
            activeSessions.AddSession(si.SessionIdentity);
        }

        private void OnPingStart(ServiceInformation si)
        {
            activeSessions.AddSession(si.SessionIdentity);
        }

        private void OnFtpDownloadStart(ServiceInformation si)
        {
            activeSessions.AddSession(si.SessionIdentity);
        }

        private void OnFtpUploadStart(ServiceInformation si)
        {
            activeSessions.AddSession(si.SessionIdentity);
        }

        /// <summary>
        /// Raises a streaming error from an end report whose end cause is not one of the normal
        /// ones, provided no streaming error exists yet for the current streaming start. It then
        /// drops the session so that the later OnStreamingStop finds nothing to do.
        /// </summary>
        private void OnOnDeviceYouTubeEndReport(OnDeviceYouTubeEndReport msg)
        {
            // TryDecodeMessage is evaluated first, and && short-circuits, so the session, flag and
            // end-cause checks only run on a report that decoded successfully.
            if (msg.TryDecodeMessage() &&
                (activeSessions.IsSessionActive(msg.SessionIdentity) &&
                 (!streamingErrorCreated) &&
                 (!SuccessfulEndEndCauses.Contains(msg.EndCause))))
            {
                // Set before the error is created, matching OnStreamingStop. Once set, a later
                // stop for this session returns without raising a second error.
                streamingErrorCreated = true; // Created only once per streaming session

                // EndCauseTable.Lookup turns the numeric end cause into the text stored in the
                // cause, under Identity37.
                ErrorCause errorCause = new ErrorCause(ErrorCauseIdentity.Identity37, EndCauseTable.Lookup(msg.EndCause));

                base.CreateStreamingError(msg.UtcTime, errorCause);

                // The report's session identity was already found active above, so reaching the
                // else branch means identity 0 was itself being tracked.
                if (msg.SessionIdentity != 0)
                {
                    this.activeSessions.RemoveSession(msg.SessionIdentity);
                }
                else
                {
                    // Clear drops every tracked session, including HTTP, FTP and ping sessions.
                    // Their later stop events then fail the IsSessionActive check and raise no
                    // error.
                    this.activeSessions.Clear();
                }
            }
        }
    }
}
