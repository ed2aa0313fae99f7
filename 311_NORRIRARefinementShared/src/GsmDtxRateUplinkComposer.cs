/*
 * Supplies the shared event handling for GSM uplink DTX rate composers without computing a rate
 * itself. Its choice task of seven receivers marks the output out of context on a decoded
 * HandoverCommand, Setup or Release, on any EquipmentDisconnect, on a valid initial or idle Mode,
 * and on a valid radio technology other than GSM. It also keeps the most recent GsmChannelMode in
 * a property that derived composers can read. Derived classes must activate BaseComposerTask,
 * alone or combined with their own receivers, for these reactions to happen.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GsmChannelMode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.Setup)]
    [ComposerDependency(MessageIdentity.Release)]
    [ComposerDependency(MessageIdentity.HandoverCommand)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class GsmDtxRateUplinkComposer : NORRIRA.InformationElement.GsmDtxRateUplinkComposer
    {
        /// <summary>
        /// Protected because the class is abstract and is only built through derived composers.
        /// </summary>
        protected GsmDtxRateUplinkComposer()
        {
        }

        /// <summary>
        /// Non-virtual and rebuilt on every get; each receiver filters by identity and dispatches
        /// the typed input to its private handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {   
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HandoverCommand>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.HandoverCommand),
                        OnHandoverCommandMessage),
                    ComposerTaskBuilder.Receive<Setup>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.Setup),
                        OnSetupMessage),
                    ComposerTaskBuilder.Receive<Release>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.Release),
                        OnReleaseMessage),
                    ComposerTaskBuilder.Receive<GsmChannelMode>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode),
                        OnGsmChannelMode),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<Mode>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology));
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            // Only a handover command that decodes marks the output out of context; an undecodable
            // one is ignored.
            if (msg.TryDecodeMessage() == true)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnSetupMessage(Setup msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnReleaseMessage(Release msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Stays null until the first GsmChannelMode arrives; it is replaced on each one without a
        /// validity check and is not cleared by Setup, Release or disconnect here.
        /// </summary>
        protected GsmChannelMode LatestGsmChannelMode { get; private set; }

        private void OnGsmChannelMode(GsmChannelMode ie)
        {
            LatestGsmChannelMode = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // An invalid Mode is ignored entirely here, whereas the frame erasure composer treats
            // it as out of context.
            if (ie.IsValid() == false)
            {
                return;
            }

            // Only the initial and idle modes end the context; other valid values, such as
            // dedicated mode, leave the output untouched.
            if (ie.Value == ModeValue.InitialMode)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value == ModeValue.IdleMode)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Invalid radio technology values are ignored, and GSM produces nothing; only a valid
            // non-GSM technology marks the output out of context.
            if (ie.IsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
