/*
 * Turns streaming state, HTTP streaming state, streaming error and service information messages
 * into streaming cutoff elements. Two kinds of state feed the decisions: instance-wide flags set
 * by streaming state messages, and per-session collections filled from HTTP streaming states. An
 * error message raises a reproduction cutoff for a session with a recorded playback start, and a
 * session cutoff for a session with a recorded transfer, unless that session is already marked
 * ended. A stop of service 8210 marks its session ended and uses the flags to decide which cutoffs
 * to raise at the stop time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The dependency list matches the three message identities and the one service identity that
    /// the receive predicates and the stop handler filter on.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)12292)]
    [ComposerDependency((MessageIdentity)477)]
    [ComposerDependency((MessageIdentity)476)]
    [ComposerDependency((MessageIdentity)581)]
    [ComposerDependency((ServiceIdentity)8210)]
    public class StreamingCutoffInformationComposer : NORRIRA.InformationElement.StreamingCutoffInformationComposer
    {
        /// <summary>
        /// These flags only ever go from false to true in this class, and only OnServiceStop reads
        /// them.
        /// </summary>
        private bool reproducingReceived;
        private bool preBufferingReceived;
        private bool doneReceived;

        /// <summary>
        /// Only the presence of a key is used here; the stored time is discarded by the error
        /// handler.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoPlayStartTimePerSession =
            new SessionDictionary<UtcTime>((ServiceIdentity)8210);

        /// <summary>
        /// A session enters this set on TransferringDone or on a service stop, and from then on
        /// error messages for it raise no cutoff.
        /// </summary>
        private readonly SessionHashSet videoPlayEnded = new SessionHashSet((ServiceIdentity)8210);

        // Keeps track of the sessions' that has requested a video play
        private readonly SessionHashSet videoRequest = new SessionHashSet((ServiceIdentity)8210);

        /// <summary>
        /// Each incoming item goes to the handler whose predicate accepts its identity, so the
        /// three message handlers and the service handler never share an item.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingStateMessage>(
                    msg => msg.IsMessage((MessageIdentity)477), OnStreamingStateMessage),
                ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(
                    msg => msg.IsMessage((MessageIdentity)581), OnHttpStreamingStateMessage),
                ComposerTaskBuilder.Receive<StreamingErrorMessage>(
                    msg => msg.IsMessage((MessageIdentity)476), OnStreamingErrorMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }

        /// <summary>
        /// The new instance starts with all flags false and empty collections.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new StreamingCutoffInformationComposer();
        }

        /// <summary>
        /// OnServiceStop runs between the collections' start and stop hooks, so it sees them as
        /// they stand before their stop hook runs.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            videoPlayStartTimePerSession.OnServiceStartInformation(si);
            videoPlayEnded.OnServiceStartInformation(si);
            videoRequest.OnServiceStartInformation(si);
            // Only Stop gets extra handling; other actions reach just the collection hooks.
            switch (si.Action)
            {
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
            videoPlayStartTimePerSession.OnServiceStopInformation(si);
            videoPlayEnded.OnServiceStopInformation(si);
            videoRequest.OnServiceStopInformation(si);
        }

        private void OnStreamingStateMessage(StreamingStateMessage msg)
        {
            // Messages that fail to decode change no state.
            if (!msg.TryDecodeMessage())
                return;

            // Only these three states set a flag; any other state is ignored.
            if (msg.State == StreamingStateType.ReproductionStarted)
                reproducingReceived = true;
            else if (msg.State == StreamingStateType.StreamingPreBuffering)
                preBufferingReceived = true;
            else if (msg.State == StreamingStateType.Done)
                doneReceived = true;
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // A repeated ReproductionStarted overwrites the stored time, which does not change the
            // outcome because only presence is checked.
            switch (msg.State)
            {
                case NORRIRA.Business.HttpStreamingState.Transferring:
                    videoRequest.Add(msg.SessionIdentity);
                    break;
                case NORRIRA.Business.HttpStreamingState.ReproductionStarted:
                    videoPlayStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                    break;
                case NORRIRA.Business.HttpStreamingState.TransferringDone:
                    videoPlayEnded.Add(msg.SessionIdentity);
                    break;
            }
        }

        private void OnStreamingErrorMessage(StreamingErrorMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Example: a session that saw Transferring and ReproductionStarted but no
            // TransferringDone gets both cutoffs from one error, both stamped with the error's
            // time.
            if (!videoPlayEnded.Contains(msg.SessionIdentity) &&
                videoPlayStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime _))
                CreateStreamingReproductionCutoff(msg.UtcTime);
            if (!videoPlayEnded.Contains(msg.SessionIdentity) && videoRequest.Contains(msg.SessionIdentity))
                CreateStreamingSessionCutoff(msg.UtcTime);
        }


        /// <summary>
        /// The session is added to the ended set before the cutoff checks, and Done suppresses both
        /// cutoffs.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            if ((int)si.Identity != 8210)
                return;
            videoPlayEnded.Add(si.SessionIdentity);
            if (reproducingReceived && !doneReceived)
                CreateStreamingReproductionCutoff(si.UtcTime);
            if (preBufferingReceived)
                if (!doneReceived)
                    CreateStreamingSessionCutoff(si.UtcTime);
        }
    }
}
