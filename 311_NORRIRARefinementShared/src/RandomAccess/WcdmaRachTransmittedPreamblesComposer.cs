/*
 * Base composer for WCDMA RACH transmitted preambles that marks its output out of context when the
 * measurement stops applying. This happens on a switch to a radio technology other than WCDMA, a
 * decoded RRC connection release, a decoded CCCH release aimed at this device, or an equipment
 * disconnect. A valid MessageToThisMs value seen earlier is remembered and decides whether a CCCH
 * release counts, and that flag is cleared at each final compose.
 */
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.RandomAccess
{
    [ComposerDependency(MessageIdentity.LteRrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    public abstract class WcdmaRachTransmittedPreamblesComposer
        : NORRIRA.InformationElement.WcdmaRachTransmittedPreamblesComposer
    {
        /// <summary>
        /// Last valid MessageToThisMs value; null means none has arrived since the last final
        /// compose.
        /// </summary>
        private bool? messageToThisMs;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.MessageToThisMs>(
                        ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs),
                        OnMessageToThisMs),
                    ComposerTaskBuilder.Receive<RrcConnectionRelease>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease),
                        OnRrcConnectionRelease),
                    ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch),
                        OnRrcConnectionReleaseCcch),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            // Cleared after the base final compose, so an old value cannot filter CCCH releases
            // that arrive later.
            this.messageToThisMs = null;
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Missing or invalid elements are ignored, and so is WCDMA itself; only a valid switch
            // to another technology ends the context.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)
                || ie.Value == RadioTechnology.WCDMA)
            {
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnMessageToThisMs(NORRIRA.InformationElement.MessageToThisMs ie)
        {
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                this.messageToThisMs = ie.Value;
            }
        }

        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            if(msg.TryDecodeMessage())
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            // The CCCH release counts when decoding succeeds and either no MessageToThisMs value
            // is known or the last one was true. For example, a stored false suppresses it, while
            // null lets it through.
            if(msg.TryDecodeMessage()
                && (!this.messageToThisMs.HasValue
                || this.messageToThisMs.Value))
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
