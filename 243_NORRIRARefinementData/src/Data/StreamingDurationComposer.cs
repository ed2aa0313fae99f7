/*
 * Emits streaming durations in one of two modes, chosen on each service start by IsMumca. In mumca
 * mode, a single timer runs from the first-packet element until the last packet, an error or the
 * last session stop. Otherwise, durations are tracked per session in videoPlayTime, from VideoPlay
 * to VideoEnd. Alongside the message handlers, a timeout task checks every incoming item and, once
 * at least a second has passed since lastTimeoutTime, emits the running durations. A null
 * startTime and lastTimeoutTime mean no timer is running, and CreateOutOfContextAndStopTimer
 * resets both.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.StreamingError)]
    [ComposerDependency(MessageIdentity.HttpStreamingState)]
    [ComposerDependency(InformationElementIdentity.StreamingFirstPacket)]
    [ComposerDependency(InformationElementIdentity.StreamingLastPacket)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    public class StreamingDurationComposer : NORRIRA.InformationElement.StreamingDurationComposer
    {
        /// <summary>
        /// One flag for all sessions, overwritten by each Started service information, so the
        /// latest started session decides the mode.
        /// </summary>
        private bool isMumca;

        /// <summary>
        /// Start of the running measurement, or null when stopped. In non-mumca mode it only gates
        /// timeouts, because per-session starts come from videoPlayTime.
        /// </summary>
        private UtcTime startTime;

        /// <summary>
        /// Time of the last emitted timeout. CheckTimeout measures the one-second interval from it.
        /// </summary>
        private UtcTime lastTimeoutTime;

        private readonly SessionHashSet isSessionRunning;

        /// <summary>
        /// Maps a session identity to the time of its latest VideoPlay.
        /// </summary>
        private readonly Dictionary<int, UtcTime> videoPlayTime;

        public StreamingDurationComposer()
        {
            isSessionRunning = new SessionHashSet(ServiceIdentity.Streaming);
            videoPlayTime = new Dictionary<int, UtcTime>();
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask messageTask =
               ComposerTaskBuilder.Choice(
                  ComposerTaskBuilder.Receive<StreamingErrorMessage>(
                     msg => msg.IsMessage(MessageIdentity.StreamingError),
                     OnStreamingErrorMessage),
                  ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(
                     msg => msg.IsMessage(MessageIdentity.HttpStreamingState),
                     OnHttpStreamingStateMessage),
                  ComposerTaskBuilder.Receive<StreamingFirstPacket>(
                     ie => ie.IsInformationElement(InformationElementIdentity.StreamingFirstPacket),
                     OnStreamingFirstPacket),
                  ComposerTaskBuilder.Receive<StreamingLastPacket>(
                     ie => ie.IsInformationElement(InformationElementIdentity.StreamingLastPacket),
                     OnStreamingLastPacket),
                  ComposerTaskBuilder.Receive<ServiceInformation>(
                     iid => iid.IsServiceInformation(ServiceIdentity.Streaming),
                     OnServiceInformation));

            // Multi pairs the message handlers with a receive over any IIdentifiable, filtered by
            // CheckTimeout.
            return ComposerTaskBuilder.Multi(messageTask,
                                             ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingDurationComposer();
        }

        private bool CheckTimeout(IIdentifiable iid)
        {
            var supposedToSendTimeout = false;
            // A null value means the timer is stopped, so no timeouts occur. Example: with
            // lastTimeoutTime at 10:00:00.000, an item at 10:00:00.999 gives false and one at
            // 10:00:01.000 gives true.
            if (lastTimeoutTime != null && iid.UtcTime - lastTimeoutTime  >= TimeSpan.FromSeconds(1))
            {
                supposedToSendTimeout = true;
            }
            return supposedToSendTimeout;
        }

        private void OnTimeout(IIdentifiable iid)
        {
            // Only data messages emit and advance lastTimeoutTime, so the next timeout needs
            // another full second from this item.
            if (DataRefinementHelperFunctions.IsDataMessage(iid) && startTime != null)
            {
                lastTimeoutTime = iid.UtcTime;
                if (isMumca)
                {
                    // Example: startTime 10:00:00 and a timeout at 10:00:03 give 3 s.
                    Create(iid.UtcTime, new Duration(iid.UtcTime - startTime));
                }
                else
                {
                    foreach (KeyValuePair<int, UtcTime> entry in videoPlayTime)
                    {
                        // Emits one value per session with a recorded play time. An item not later
                        // than the play time yields zero instead of a negative duration.
                        Create(iid.UtcTime, iid.UtcTime > entry.Value ? new Duration(iid.UtcTime - entry.Value) : new Duration(0, Unit.millisecond));
                    }
                }
            }
        }

        private void OnStreamingErrorMessage(StreamingErrorMessage msg)
        {
            if (isMumca)
            {
                CreateOutOfContextAndStopTimer(msg.UtcTime);
            }
            else
            {
                // In non-mumca mode an error ends only its own session, and the context closes
                // once no sessions remain.
                isSessionRunning.Remove(msg.SessionIdentity);
                videoPlayTime.Remove(msg.SessionIdentity);

                if (isSessionRunning.Count() == 0)
                {
                    CreateOutOfContextAndStopTimer(msg.UtcTime);
                }
            }
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.State == HttpStreamingState.VideoPlay)
                {
                    // A repeated VideoPlay for the same session overwrites its start, and a zero
                    // duration is emitted at once.
                    videoPlayTime[msg.SessionIdentity] = msg.UtcTime;
                    Create(msg.UtcTime, new Duration(0, Unit.millisecond));
                    // Initialize only if not initialized 
                    if (startTime == null)
                    {
                        startTime = msg.UtcTime;
                        lastTimeoutTime = msg.UtcTime;
                    }
                }
                else if (msg.State == HttpStreamingState.VideoEnd && videoPlayTime.ContainsKey(msg.SessionIdentity))
                {
                    Create(msg.UtcTime, new Duration(msg.UtcTime - videoPlayTime[msg.SessionIdentity]));

                    videoPlayTime.Remove(msg.SessionIdentity);
                }
            }
        }

        private void OnStreamingFirstPacket(StreamingFirstPacket ie)
        {
            // Initialize only if not initialized 
            if (startTime == null)
            {
                // In mumca mode the first packet starts the timer with a zero value. Later first
                // packets are ignored until the timer is stopped.
                if (isMumca)
                {
                    startTime = ie.UtcTime;
                    lastTimeoutTime = ie.UtcTime;
                    Create(ie.UtcTime, new Duration(0, Unit.millisecond));
                }
            }
        }

        private void OnStreamingLastPacket(StreamingLastPacket ie)
        {
            if (isMumca)
            {
                CreateOutOfContextAndStopTimer(ie.UtcTime);
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // The session set sees the service information before the add or remove below.
            isSessionRunning.OnServiceStartInformation(si);

            if (si.Action == ServiceAction.Started)
            {
                // The mode is re-evaluated on every start.
                isMumca = IsMumca(si);
                isSessionRunning.Add(si.SessionIdentity);
            }
            else if (si.Action == ServiceAction.Stopped)
            {
                isSessionRunning.Remove(si.SessionIdentity);
                videoPlayTime.Remove(si.SessionIdentity);
                if(isSessionRunning.Count() == 0)
                {
                     CreateOutOfContextAndStopTimer(si.UtcTime);
                }
            }
        }

        /// <summary>
        /// Clearing both times makes CheckTimeout return false and OnTimeout return early until a
        /// new start.
        /// </summary>
        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);
            startTime = null;
            lastTimeoutTime = null;
        }

        [SuppressMessage("NORRIRA", "TR1001:SpecifySuppressMessageJustification")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private bool IsMumca(ServiceInformation si)
        {
            // Mumca holds when the progressive boolean setting is false and the video type setting
            // differs from the progressive app HLS value.
            return !DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, SettingKeys.IsYouTubeProgressive) &&
                DataRefinementHelperFunctions.GetSetting<String>(si.ServiceSettings,SettingKeys.VideoType) != SettingValues.ProgressiveYouTubeAppHls;
        }
    }
}
