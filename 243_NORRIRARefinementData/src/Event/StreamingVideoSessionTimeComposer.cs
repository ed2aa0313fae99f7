/*
 * Computes streaming video session times two ways. Decoded video session messages supply their
 * first request and last packet times directly. Separately, VideoRequest and VideoEnd state times
 * are paired per session. Each state update stores its time and then tries to pair; a pair with a
 * later end emits end minus request and clears the session. Service stop or end also clears the
 * session.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    [ComposerDependency(MessageIdentity.HttpStreamingState)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(MessageIdentity.StreamingVideoSession)]
    public class StreamingVideoSessionTimeComposer : NORRIRA.InformationElement.StreamingVideoSessionTimeComposer
    {
        /// <summary>
        /// Latest VideoRequest time per session. A repeated request overwrites the earlier one.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoRequestTime;

        /// <summary>
        /// Latest VideoEnd time per session, kept until paired or cleaned up.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoEndTime;

        public StreamingVideoSessionTimeComposer()
        {
            videoRequestTime = new SessionDictionary<UtcTime>(ProducerIdentity.DataRefinement,
                                                              ServiceIdentity.Streaming);
            videoEndTime = new SessionDictionary<UtcTime>(ProducerIdentity.DataRefinement,
                                                          ServiceIdentity.Streaming);
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask messageTask =
                ComposerTaskBuilder.Receive<StreamingVideoSessionMessage>(
                  msg => msg.IsMessage(MessageIdentity.StreamingVideoSession),
                  OnStreamingVideoSessionMessage);

            IComposerTask httpStreamingStateTask =
                ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(
                  msg => msg.IsMessage(MessageIdentity.HttpStreamingState),
                  OnHttpStreamingStateMessage);

            IComposerTask serviceTask =
                ComposerTaskBuilder.Receive<ServiceInformation>(
                  iid => iid.IsServiceInformation(),
                  OnServiceInformation);

            return ComposerTaskBuilder.Choice(messageTask, httpStreamingStateTask, serviceTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoSessionTimeComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // The start hooks run first, then the per-session cleanup on stop or end, and only
            // then the stop hooks.
            videoRequestTime.OnServiceStartInformation(si);
            videoEndTime.OnServiceStartInformation(si);

            if (si.Action == ServiceAction.Stopped || si.Action == ServiceAction.Ended)
            {
                CleanUp(si.SessionIdentity);
            }

            videoRequestTime.OnServiceStopInformation(si);
            videoEndTime.OnServiceStopInformation(si);
        }

        private void OnStreamingVideoSessionMessage(StreamingVideoSessionMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both times must be initialized and have positive ticks, so zero or default times
                // never produce a value.
                if (msg.FirstVideoRequestTime.Initialized &&
                    msg.FirstVideoRequestTime.Time.Ticks > 0 &&
                    msg.LastVideoPacketTime.Initialized &&
                    msg.LastVideoPacketTime.Time.Ticks > 0)
                {
                    // Example: a request at 5 s and a last packet at 65 s give 60 s, stamped at
                    // the message's own time.
                    var videoSessionTime =
                       new Duration(msg.LastVideoPacketTime - msg.FirstVideoRequestTime);

                    Create(msg.UtcTime, videoSessionTime);
                }
            }
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // States other than VideoRequest and VideoEnd are ignored.
                switch (msg.State)
                {
                    case HttpStreamingState.VideoRequest:
                        videoRequestTime[msg.SessionIdentity] = msg.UtcTime;

                        CreateVideoSessionTime(msg.SessionIdentity);
                        break;
                    case HttpStreamingState.VideoEnd:
                        videoEndTime[msg.SessionIdentity] = msg.UtcTime;

                        // An end stored before its request waits here until a request arrives.
                        CreateVideoSessionTime(msg.SessionIdentity);
                        break;
                }
            }
        }

        private void CreateVideoSessionTime(int sessionIdentity)
        {
            UtcTime videoRequest;
            // A missing entry leaves the out variable at its default, which the null checks below
            // treat as absent.
            videoRequestTime.TryGetValue(sessionIdentity, out videoRequest);
            UtcTime videoEnd;
            videoEndTime.TryGetValue(sessionIdentity, out videoEnd);

            // A pair whose end is not later than its request emits nothing, and both times stay
            // stored until overwritten or cleaned up.
            if (videoRequest != null && videoEnd != null && videoEnd > videoRequest)
            {
                // Example: a request at 10:00:00 and an end at 10:00:30 give 30 s, stamped at the
                // end time. Clearing the session makes the next request and end form a fresh pair.
                Create(videoEnd, new Duration(videoEnd - videoRequest));
                CleanUp(sessionIdentity);
            }
        }

        private void CleanUp(int sessionIdentity)
        {
            videoRequestTime.Remove(sessionIdentity);
            videoEndTime.Remove(sessionIdentity);
        }
    }
}
