/*
 * Emits streaming state changes from two kinds of messages. Streaming state messages are mapped to
 * StreamingStateValue, and a value is emitted only when it differs from the last one emitted. HTTP
 * streaming state messages emit DataTransfer once for each session, when the first ContentEncoding
 * state for that session arrives. Streaming service information keeps the session set up to date,
 * and a Stop removes the session so that it can emit DataTransfer again.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.DataStreamingStart)]
    [ComposerDependency(MessageIdentity.HttpStreamingState)]
    public class StreamingStateComposer : NORRIRA.InformationElement.StreamingStateComposer
    {
        /// <summary>
        /// Maps each listed StreamingStateType to the StreamingStateValue of the same name.
        /// ConvertStreamingState returns Unknown for any type that is not listed here.
        /// </summary>
        private static readonly Dictionary<StreamingStateType, StreamingStateValue> ConvertDictionary = new Dictionary<StreamingStateType, StreamingStateValue>()
        {
            { StreamingStateType.Unknown,                         StreamingStateValue.Unknown },
            { StreamingStateType.Called,                          StreamingStateValue.Called },
            { StreamingStateType.Dialing,                         StreamingStateValue.Dialing },
            { StreamingStateType.SerpSaid,                        StreamingStateValue.SerpSaid },
            { StreamingStateType.SerpAnswered,                    StreamingStateValue.SerpAnswered },
            { StreamingStateType.Connected,                       StreamingStateValue.Connected },
            { StreamingStateType.FirstPacket,                     StreamingStateValue.FirstPacket },
            { StreamingStateType.ServiceRejected,                 StreamingStateValue.ServiceRejected },
            { StreamingStateType.Disconnected,                    StreamingStateValue.Disconnected },
            { StreamingStateType.PlayingBackSelected,             StreamingStateValue.PlayingBackSelected },
            { StreamingStateType.Stopped,                         StreamingStateValue.Stopped },
        };

        /// <summary>
        /// Null until the first state is emitted. After that it holds the last emitted state and is
        /// not cleared on service stop.
        /// </summary>
        private StreamingStateValue? latestState;

        /// <summary>
        /// Holds the session identities that have already emitted DataTransfer. It is created in
        /// the constructor for the Streaming service identity.
        /// </summary>
        private readonly SessionHashSet sessionState;

        protected override IComposerTask OnActivate()
        {
            // Only service information for the Streaming identity reaches OnServiceInformation,
            // and no base class task is added to the choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.DataStreamingStart), OnStreamingStateMessage),
                ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingState), OnHttpStreamingStateMessage),
                ComposerTaskBuilder.Receive<NORRIRA.ServiceModel.ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.Streaming), OnServiceInformation));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingStateComposer();
        }

        private void OnServiceInformation(NORRIRA.ServiceModel.ServiceInformation si)
        {
            // The set is passed the service information before the Stop removal and again after
            // it, in that order.
            sessionState.OnServiceStartInformation(si);

            if (si.Action == ServiceAction.Stop)
            {
                // Removing the session on Stop means that if a later ContentEncoding arrives with
                // this same session identity, it emits DataTransfer again.
                sessionState.Remove(si.SessionIdentity);
            }

            sessionState.OnServiceStopInformation(si);
        }

        private void OnStreamingStateMessage(StreamingStateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var state = ConvertStreamingState(msg.State);
                // For example, decoded states Connected, Connected, Stopped emit Connected and
                // then Stopped; the second Connected is suppressed.
                if (!latestState.HasValue || latestState.Value != state)
                {
                    Create(msg.UtcTime, state);
                    latestState = state;
                }
            }
        }

        private static StreamingStateValue ConvertStreamingState(StreamingStateType input)
        {
            StreamingStateValue state;
            // TryGetValue makes an unmapped input produce Unknown instead of throwing.
            if (!ConvertDictionary.TryGetValue(input, out state))
            {
                return StreamingStateValue.Unknown;
            }
            return state;
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            #region Http Streaming

            if (msg.TryDecodeMessage())
            {
                switch (msg.State)
                {
                    case HttpStreamingState.ContentEncoding:
                        {
                            // The first ContentEncoding for a session adds it to the set and emits
                            // DataTransfer. Later ContentEncoding messages for that session are
                            // ignored until a Stop removes it.
                            if (!sessionState.Contains(msg.SessionIdentity))
                            {
                                sessionState.Add(msg.SessionIdentity);
                                Create(msg.UtcTime, StreamingStateValue.DataTransfer);
                            }
                            break;
                        }
                    // Every other HTTP streaming state is decoded but produces no output.
                    default:
                        {
                            break;
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// OnCreateDefault goes through this constructor, so each new instance gets its own empty
        /// session set.
        /// </summary>
        public StreamingStateComposer()
        {
            sessionState = new SessionHashSet(ServiceIdentity.Streaming);
        }
    }
}
