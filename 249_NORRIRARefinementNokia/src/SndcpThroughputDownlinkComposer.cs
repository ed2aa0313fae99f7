/*
 * Receives Nokia GPRS and GPRS/EGPRS data counter messages and decodes each one. The handlers
 * shown only call TryDecodeMessage and emit nothing themselves.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// The two dependency attributes match the two receivers in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SndcpThroughputDownlinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsActiveCellComposer)]
    [ComposerProducerIdentity(ProducerIdentity.EgprsActiveCellComposer)]
    [ComposerDependency(MessageIdentity.NokiaGprsAndEgprsDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGprsDataCounters)]
    public class SndcpThroughputDownlinkComposer : NORRIRA.InformationElement.SndcpThroughputDownlinkComposer
    {
        public SndcpThroughputDownlinkComposer()
        {}

        /// <summary>
        /// No base task is included here, unlike the RLC composers; only the two Nokia counter
        /// receivers are active.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<NokiaGprsDataCounters>(
                        msg => msg.IsMessage(MessageIdentity.NokiaGprsDataCounters),
                        OnNokiaGprsDataCountersMessage),
                    ComposerTaskBuilder.Receive<NokiaGprsAndEgprsDataCounters>(
                        msg => msg.IsMessage(MessageIdentity.NokiaGprsAndEgprsDataCounters),
                        OnNokiaGprsAndEgprsDataCountersMessage)
                });
        }
        
        /// <summary>
        /// Returns a fresh instance; this class holds no fields of its own.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new SndcpThroughputDownlinkComposer();
        }

        /// <summary>
        /// Decodes the message and discards the boolean result, so a failed decode has no visible
        /// effect here.
        /// </summary>
        private void OnNokiaGprsDataCountersMessage(NokiaGprsDataCounters msg)
        {
            msg.TryDecodeMessage();
        }

        private void OnNokiaGprsAndEgprsDataCountersMessage(NokiaGprsAndEgprsDataCounters msg)
        {
            msg.TryDecodeMessage();
        }
    }
}
