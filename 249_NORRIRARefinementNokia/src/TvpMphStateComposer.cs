/*
 * Turns decoded internal WCDMA RRC state messages into a waiting-for-data state value. OnActivate
 * registers a receive task for that message identity. Each matching message goes to the handler,
 * which passes the message's UTC time and the fixed value to the inherited CreateIfChanged.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Refinement.Nokia
{
    #region ========================= THE COMPOSER =========================
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Nokia)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.NokiaNg)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Sony)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Quavilor)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.SE)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Pritatro)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Moto21)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Moto211)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Moto221)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Moto231)]
    [ComposerDependency(IdentityRepository.MessageIdentity.UeInternal_NokiaWcdmaRrcState)]
    public class TvpMphStateComposer : NORRIRA.InformationElement.TvpMphStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice wraps a single Receive, whose predicate lets through only messages carrying
            // the declared dependency identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NokiaWcdmaRrcState>(msg =>
                    msg.IsMessage(IdentityRepository.MessageIdentity.UeInternal_NokiaWcdmaRrcState), OnNokiaWcdmaRrcStateMessage));
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The default is a new, unconfigured instance of this same subclass.
            return new TvpMphStateComposer();
        }

        private void OnNokiaWcdmaRrcStateMessage(NokiaWcdmaRrcState msg)
        {
            // Short-circuiting reads RRC_State only after decoding succeeds. Every non-None state
            // yields the same value, so the specific RRC state is not distinguished.
            if (msg.TryDecodeMessage() && (msg.RRC_State != NokiaRrcState.None))
                CreateIfChanged(msg.UtcTime, TvpMphStateValue.WaitingForDataData);
        }
    }
    #endregion
}
