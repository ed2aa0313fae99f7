/*
 * Derives a streaming player service access time from one session message. It takes the gap
 * between the first player request and the first player packet and emits it as a duration stamped
 * with the message time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using System;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.StreamingPlayerSessionMessage)]
    public class StreamingPlayerServiceIpAccessTimeComposer : NORRIRA.InformationElement.StreamingPlayerServiceIpAccessTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<StreamingPlayerSessionMessage>(msg => msg.IsMessage(MessageIdentity.StreamingPlayerSessionMessage), OnStreamingPlayerSessionMessageMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingPlayerServiceIpAccessTimeComposer();
        }

        private void OnStreamingPlayerSessionMessageMessage(StreamingPlayerSessionMessage msg)
        {
	        Duration duration;
	        DateTime time;

            // Both times must be initialized and have positive ticks, and a missing or zero time
            // on either side produces no event. For example, a request at 2.0 s and a first packet
            // at 2.6 s give 0.6 s.
            if (msg.TryDecodeMessage())
            {
                if (msg.FirstPlayerPacketTime.Initialized)
                {
                    time = msg.FirstPlayerPacketTime.Time;
                    if (time.Ticks > 0)
                    {
                        if (msg.FirstPlayerRequestTime.Initialized)
                        {
                            if (msg.FirstPlayerRequestTime.Time.Ticks > 0)
                            {
                                duration = new Duration(msg.FirstPlayerPacketTime - msg.FirstPlayerRequestTime);
                                // The event is stamped with the message's own UTC time, not with
                                // either player time.
                                Create(msg.UtcTime, duration);
                            }
                        }
                    }
                }
            }
        }
    }
}
