/*
 * Registers a Nokia variant of the shared WCDMA compressed mode composer for the listed producers
 * without adding any message handling of its own. It declares no message dependencies and
 * activates with the base task alone, so all behavior comes from the base class.
 */
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentity(ProducerIdentity.GsmL1v1)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.GenericOEMMessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL3)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL2)]
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerProducerIdentity(ProducerIdentity.InternalMessages)]
    public class WcdmaCompressedModeComposer : NORRIRA.Refinement.Shared.WcdmaCompressedModeComposer
    {
        public WcdmaCompressedModeComposer()
        { }

        protected override IComposerTask OnActivate()
        {
            // No Nokia-specific receives are added, so this composer reacts only to what the base
            // task handles.
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaCompressedModeComposer();
        }
    }
}
