/*
 * Publishes the protocol revision from each decoded revision message through CreateIfChanged when
 * it lies in the accepted range. Values outside that range mark the value out of context, and
 * messages that fail to decode produce nothing.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpProtocolRevInUseRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class CdmaProtocolRevisionInUseComposer : Shared.CdmaProtocolRevisionInUseComposer
    {
        /// <summary>
        /// Both bounds are inclusive, so 1 and 6 are published while 0 and 7 go out of context.
        /// </summary>
        private const uint MinValue = 1U;
        private const uint MaxValue = 6U;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.
                Choice(ComposerTaskBuilder.
                    Receive<ViaCpProtocolRevInUseRsp>(msg => msg.IsMessage(MessageIdentity.ViaCpProtocolRevInUseRsp), OnViaCpProtocolRevInUseRsp), 
                    BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionInUseComposer();
        }

        void OnViaCpProtocolRevInUseRsp(ViaCpProtocolRevInUseRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ViaCdmaPrev >= MinValue && msg.ViaCdmaPrev <= MaxValue)
                {
                    CreateIfChanged(msg.UtcTime, msg.ViaCdmaPrev);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
