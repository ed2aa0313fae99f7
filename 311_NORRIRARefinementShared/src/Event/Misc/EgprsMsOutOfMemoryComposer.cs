/*
 * Raises an out-of-memory event from EGPRS packet downlink ack/nack messages, once per episode.
 * Each decoded message's MsOutOfMemory field is compared against the isMsOutOfMemory latch. An
 * event fires only on the step from not-set to 1. Any other value re-arms the latch.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.EGprsPacketDownlinkAckNack)]
    [ComposerProducerIdentity(ProducerIdentity.EventAssembly)]
    public sealed class EgprsMsOutOfMemoryComposer : NORRIRA.InformationElement.EgprsMsOutOfMemoryComposer
    {
        /// <summary>
        /// Latch meaning an event has already been raised for the current out-of-memory episode; it
        /// starts false, so the first report of 1 fires.
        /// </summary>
        private bool isMsOutOfMemory;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EGprsPacketDownlinkAckNack>(msg => msg.IsMessage(MessageIdentity.EGprsPacketDownlinkAckNack), this.OnEGprsPacketDownlinkAckNack));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EgprsMsOutOfMemoryComposer();
        }

        private void OnEGprsPacketDownlinkAckNack(EGprsPacketDownlinkAckNack msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Example: fields 1, 1, 0, 1 give events for the first and fourth messages only.
                // Messages that fail to decode leave the latch untouched.
                if (1 == msg.MsOutOfMemory)
                {
                    if (!this.isMsOutOfMemory)
                    {
                        this.Create(msg.UtcTime);
                        this.isMsOutOfMemory = true;
                    }
                }
                else
                {
                    this.isMsOutOfMemory = false;
                }
            }
        }
    }
}
