using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// This producer's downlink signalling counter. It adds no receive handlers and relies only on
    /// the base task, so start events that change no information element are not seen here.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    public class DownlinkSignalingCounterComposer : NORRIRA.Refinement.Shared.DownlinkSignalingCounterComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Overriding OnActivate to prevent missed StartMeasurement events.
            //
            // If a started measurement collides with an ongoing test procedure,
            // we might miss the start event since it does not update any IE, but
            // only PC Timers.
            //
            // This seems to affect different phones in different situations.
            // For instance, on the one hand we can have a situation where the
            // phone continuously receives Ping requests and replies with Pong
            // after n seconds. Since the Ping request is an ICMP packet, this
            // does not update the composer in any way, especially not the 
            // DownlinkSignalingCounter IE, who is merely a counter.
            //
            // On the other hand, we have a situation where the phone is 
            // constantly receiving ICMP destination unreachable... The start
            // event for these occur when the interpacket delay expires which,
            // of course, also falls into the category of not updating the IE.
            //
            // Very little we can do about these scenarios, unfortunately. There
            // is no dependency that could save us from this and there is no IE
            // we can depend on that change on these events. *Except* for the
            // design in IL, where we implicitly include this dependency on the
            // StartMeasurement events.
            //
            // So, to mimic this, we have to fall back to calling the Receive
            // right away in the StartReceive action, rather then subscribing for
            // StartMeasurement events.
            //
            // Update:
            // It turns out this has quite an impact on GUI performance, and even
            // more so in EDT View. The above mentioned also implies that the
            // design is in fact not at all equal to the implicit depedency (not
            // even for the simulation model), so we have decided to go with the
            // original recommendation and hope that it doesn't
            // hit us too hard.
            //
            return BaseComposerTask;
        }

        /// <summary>
        /// Must return this subclass so that new instances keep the OnActivate override rather than
        /// falling back to the base behaviour.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new DownlinkSignalingCounterComposer();
        }
    }
}
