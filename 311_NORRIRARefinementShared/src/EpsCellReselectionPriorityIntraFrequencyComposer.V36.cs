/*
 * Reports the intra-frequency cell reselection priority carried in decoded SIB3 messages, and
 * marks it out of context on equipment disconnect or when the radio technology is not LTE.
 * OnActivate joins the SIB3, radio technology and disconnect handlers in one choice task, and
 * OnCreateDefault returns a fresh instance.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.DecoderFramework)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellReselectionPriorityIntraFrequencyComposer : NORRIRA.InformationElement.EpsCellReselectionPriorityIntraFrequencyComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock3), OnEpsSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellReselectionPriorityIntraFrequencyComposer();
        }

        private void OnEpsSystemInformationBlock3(EpsSystemInformationBlock3 msg)
        {
            // Both conditions must hold, so a failed decode or a null Sib3 ends the handler
            // without any call.
            if (msg.TryDecodeMessage() && msg.Sib3 != null)
            {
                // A decoded SIB3 that lacks the optional priority is treated as out of context; a
                // present priority goes to CreateIfChanged unchanged.
                if (msg.Sib3.cellReselectionPriority != null)
                    CreateIfChanged(msg.UtcTime, msg.Sib3.cellReselectionPriority.CellReselectionPriority);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only a null or out-of-context radio technology IE, or a value other than LTE,
            // withdraws the priority; an in-context LTE value does nothing.
            if (!IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.LTE)
                CreateOutOfContext(ie.UtcTime);
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
