/*
 * Exposes the shared uplink maximum-bitrate composer for TM500 logs and leaves the composing
 * itself entirely to the inherited SharedComposerTask.
 */
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using Model = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Altair
{
    [ComposerProducerIdentity(ProducerIdentity.TM500)]
    public class EpsBearerMaximumBitrateUplinkComposer : Shared.EpsBearerMaximumBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        /// <summary>
        /// A default instance is this subclass, so it activates with the same inherited task and
        /// carries the same attribute.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateUplinkComposer();
        }
    }
}
