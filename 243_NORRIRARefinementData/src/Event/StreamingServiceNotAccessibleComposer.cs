/*
 * Reports a streaming service as not accessible when an error arrives for a session that was
 * requested but never started media transfer, creating the event at the error's time. A
 * Tr069ConnectionOk state stores the request time per session. MediaTransferStarted sets
 * StreamingAccessible and marks the session as started. Service information first classifies the
 * service and then either hands the message to the base class or updates the per-session
 * collections. BaseComposerTask is part of the choice, so the base class keeps receiving its own
 * messages.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Event.Data;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Event {
    [ComposerDependency(MessageIdentity.HttpStreamingStateMessage)]
    [ComposerDependency(MessageIdentity.StreamingErrorMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class StreamingServiceNotAccessibleComposer : global::NORRIRA.Refinement.Shared.Event.Data.StreamingServiceNotAccessibleComposer {
        private readonly SessionDictionary<UtcTime> videoRequestTimePerSession;
        private readonly SessionHashSet videoTransferStarted;
        /// <summary>
        /// Starts false and is set only when a service starts; an "rtsp" host that is not
        /// HTTP-based leaves the earlier value as it is.
        /// </summary>
        private bool isMumca;

        public StreamingServiceNotAccessibleComposer() {
            videoRequestTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.Streaming);
            videoTransferStarted = new SessionHashSet(ServiceIdentity.Streaming);
        }

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                // For HTTP streaming TR 069 use-cases
                ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingStateMessage), OnHttpStreamingStateMessage),
                ComposerTaskBuilder.Receive<StreamingErrorMessage>(msg => msg.IsMessage(MessageIdentity.StreamingErrorMessage), OnStreamingErrorMessage),
                BaseComposerTask);
        }


        protected override IComposer OnCreateDefault() {
            return new StreamingServiceNotAccessibleComposer();
        }

        /// <summary>
        ///     Performs work when a service information is received.
        /// </summary>
        /// <param name="si">A service information.</param>
        protected override void OnServiceInformation(ServiceInformation si) {
            // Classification comes first, so the start message itself is routed by the new value
            // of isMumca.
            if (si.Action == ServiceAction.Start) {
                OnServiceStart(si);
            }
            // In this mode the per-session collections never see this start or stop, and only the
            // base class handles it.
            if (isMumca) {
                base.OnServiceInformation(si);
                return;
            }
            videoRequestTimePerSession.OnServiceStartInformation(si);
            videoTransferStarted.OnServiceStartInformation(si);

            videoRequestTimePerSession.OnServiceStopInformation(si);
            videoTransferStarted.OnServiceStopInformation(si);
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg) {
            if (msg.TryDecodeMessage()) {
                if (msg.State == HttpStreamingState.Tr069ConnectionOk) {
                    videoRequestTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                    return;
                } else if (msg.State == HttpStreamingState.MediaTransferStarted) {
                    // Set for any decoded transfer start, even one without a recorded request
                    // time.
                    StreamingAccessible = true;
                } else {
                    return;
                }
            } else {
                return;
            }
#region ClientServer
            UtcTime videoRequestTime;
            // Without a request time the session is not marked as started. A later error still
            // creates nothing, because OnStreamingErrorMessage also needs a request time.
            if (!videoRequestTimePerSession.TryGetValue(msg.SessionIdentity, out videoRequestTime)) {
                return;
            }
            if (!videoTransferStarted.Contains(msg.SessionIdentity)) {
                videoTransferStarted.Add(msg.SessionIdentity);
            }
#endregion
        }

        private void OnStreamingErrorMessage(StreamingErrorMessage msg) {
            if (msg.TryDecodeMessage()) {
                UtcTime videoRequestTime;
                // Both conditions are needed. Example: a session with a request time and no
                // transfer start creates an event on error; one that has started transfer creates
                // none.
                if (!videoTransferStarted.Contains(msg.SessionIdentity) && videoRequestTimePerSession.TryGetValue(msg.SessionIdentity, out videoRequestTime)) {
                    Create(msg.UtcTime);
                }
            }
        }

        private void OnServiceStart(ServiceInformation si) {
            // The rules, in order: an HTTP-based service or "HTTP_Downstream" host gives false;
            // any other host except "rtsp" gives true; "rtsp" changes nothing.
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "IsHttpBasedService") || DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, "hostType") == "HTTP_Downstream") {
                isMumca = false;

            } else if (DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, "hostType") != "rtsp") {
                isMumca = true;
            }
        }
    }
}
