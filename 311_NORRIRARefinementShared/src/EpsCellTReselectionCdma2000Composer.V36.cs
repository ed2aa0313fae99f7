/*
 * Reports the CDMA2000 reselection timer taken from decoded SIB8 messages, and marks it out of
 * context on equipment disconnect or when the radio technology is not LTE. OnActivate joins the
 * three handlers in one choice task, and OnCreateDefault returns a fresh instance. SIB8 can carry
 * the timer in its HRPD parameters or its 1xRTT parameters; when both are present only the HRPD
 * one is used.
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
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock8)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellTReselectionCdma2000Composer : NORRIRA.InformationElement.EpsCellTReselectionCdma2000Composer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock8>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock8), OnEpsSystemInformationBlock8),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellTReselectionCdma2000Composer();
        }

        private void OnEpsSystemInformationBlock8(EpsSystemInformationBlock8 msg)
        {
            // A failed decode or a null Sib8 ends the handler without any call.
            if (msg.TryDecodeMessage() && msg.Sib8 != null)
            {
                // Every optional level down to t_ReselectionCDMA2000 is null-checked in order. The
                // 1xRTT branch is tried only when the HRPD chain is broken at any level.
                if (msg.Sib8.OptionalparametersHRPD != null && msg.Sib8.OptionalparametersHRPD.OptionalcellReselectionParametersHRPD != null && msg.Sib8.OptionalparametersHRPD.OptionalcellReselectionParametersHRPD.t_ReselectionCDMA2000 != null)
                    CreateIfChanged(msg.UtcTime, msg.Sib8.OptionalparametersHRPD.OptionalcellReselectionParametersHRPD.t_ReselectionCDMA2000.T_Reselection);
                else if (msg.Sib8.Optionalparameters1XRTT != null && msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT != null && msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT.t_ReselectionCDMA2000 != null)
                    CreateIfChanged(msg.UtcTime, msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT.t_ReselectionCDMA2000.T_Reselection);
            }

        }
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Out of context when the IE is null or out of context, or when its value is anything
            // but LTE; LTE itself changes nothing here.
            if (!IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.LTE)
                CreateOutOfContext(ie.UtcTime);
        }
        /// <summary>
        /// Disconnect always withdraws the timer, stamped with the disconnect time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
