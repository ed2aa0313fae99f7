/*
 * Reports streaming video session failure events from two sources that share one tracker of active
 * sessions. A service start adds the session to the tracker. A service stop creates an event if
 * the session is tracked and its summary status is Failed, and then removes the session. A device
 * YouTube end report for a tracked session creates an event when its end cause is not one of the
 * causes counted as successful.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Event streaming video session failed.<br/>
    /// Internal version of the composer. Revise versions as necessary.
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeEndReport)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public partial class StreamingVideoSessionFailureComposer : NORRIRA.InformationElement.StreamingVideoSessionFailureComposer
    {
        #region ADAPTIVE TASK ACTIVATION
        /// <summary>
        /// Handles dependee callback registrations and handlers.
        /// </summary>
        /// <returns>Returns the trigger composer task for the first set of assemblies of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    // Description: Handler for a dependee IComposerTask.
                    ComposerTaskBuilder.Receive<OnDeviceYouTubeEndReport>(
                        msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeEndReport),
                        OnOnDeviceYouTubeEndReport),
                    ComposerTaskBuilder.Receive<ServiceInformation>(
                        iid => iid.IsServiceInformation(),
                        OnServiceInformation)
                );
        }
        #endregion ADAPTIVE TASK ACTIVATION

        /// <summary>
        /// Application setting values that mark a session as HTTP streaming. The set uses the
        /// default string comparer, so matching is exact and case-sensitive.
        /// </summary>
        private static readonly HashSet<string> HttpStreamingTypes = new HashSet<string> { "http-streaming" };
        private readonly ActiveSessionTracker activeSessions;

        /// <summary>
        /// Constructor.
        /// </summary>
        public StreamingVideoSessionFailureComposer() : base()
        {
            activeSessions = new ActiveSessionTracker();
        }

        /// <summary>Creates an instance of this class.</summary>
        /// <returns>An instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoSessionFailureComposer();
        }

        /// <summary>
        /// End causes that are not counted as failures. Any other cause on a tracked session's end
        /// report produces a failure event.
        /// </summary>
        private static readonly HashSet<EndCause> SuccessfulEndEndCauses;

        static StreamingVideoSessionFailureComposer()
        {
            SuccessfulEndEndCauses = new HashSet<EndCause>();
            SuccessfulEndEndCauses.Add(EndCause.Unknown);
            SuccessfulEndEndCauses.Add(EndCause.UserAbort);
            SuccessfulEndEndCauses.Add(EndCause.Eos);
        }

        /// <summary>
        /// Tracks streaming sessions on start and reports failed ones on stop.
        /// </summary>
        /// <param name="si">The service information.</param>
        private void OnServiceInformation(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start)
            {
                object setting = si.GetSetting(const_ApplicationSetting);
                // A setting that is absent or not a string is still tracked, so only a string
                // outside HttpStreamingTypes excludes the session. For example, "http-streaming"
                // is tracked and any other string is not.
                if (!(setting is string) || HttpStreamingTypes.Contains((string)setting))
                {
                    activeSessions.AddSession(si.SessionIdentity);
                }
            }
            else if (si.Action == ServiceAction.Stop)
            {
                ServiceExecutionSummary summary = si.ServiceExecutionSummary;
                // A missing summary is treated as Unknown status, which never equals Failed, so no
                // event is created.
                ServiceStatus status = summary?.Status ?? ServiceStatus.Unknown;
                if (activeSessions.IsSessionActive(si.SessionIdentity) &&
                    status == ServiceStatus.Failed)
                {
                    Create(si.UtcTime);
                }
                // Removal runs on every stop, whether or not an event was created.
                activeSessions.RemoveSession(si.SessionIdentity);
            }
        }

        private void OnOnDeviceYouTubeEndReport(OnDeviceYouTubeEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // End reports for sessions that were not added by a tracked service start are
                // skipped.
                if (activeSessions.IsSessionActive(msg.SessionIdentity))
                {
                    if (!SuccessfulEndEndCauses.Contains(msg.EndCause))
                    {
                        Create(msg.UtcTime);
                    }
                }
            }
        }
    }
}
