using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// EvdoAt State Composer (All data sources)
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerDependency(MessageIdentity.QualcommPhoneStateResponse)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(MessageIdentity.QualcommSubsystemPhoneStateResponse)]
    [ComposerDependency(MessageIdentity.QualcommStatus)]
    public class EvdoAtStateComposer : Shared.EvdoAtStateComposer
    {
        /**
         * Takes care of messages from all data sources 
         */
        protected override IComposerTask OnActivate()
        {
            // Each receiver accepts only the DM6500 variant of its message type. Messages not
            // matched here fall through to the base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState),
                    OnEvdoStateMessage),
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommStatus),
                    OnQualcommStatusResponse),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                    OnEvdoPilotSetsMessage),
                ComposerTaskBuilder.Receive<QualcommPhoneStateResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommPhoneStateResponse),
                    OnQualcommPhoneStateResponse),
                ComposerTaskBuilder.Receive<QualcommSubsystemPhoneStateResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommSubsystemPhoneStateResponse),
                    this.OnQualcommSubsystemPhoneStateResponse),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAtStateComposer();
        }

        private void OnEvdoStateMessage(Qualcomm1xEvdoState msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.EvdoAtState);
            }
        }

        private void OnEvdoPilotSetsMessage(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // Refine EVDO state only if technology is not LTE
            if (LatestRadioTechnology.IsNotNullAndIsValid() 
                && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                // EV-DO searcher states are ignored while LTE is the latest valid technology. A
                // missing or invalid technology does not block refinement.
                return;
            }

            if (msg.TryDecodeMessage())
            {
                // Only the listed searcher states change the terminal state. Unlisted states keep
                // the current value.
                switch (msg.SearcherState)
                {
                    case 3://CSP
                    case 58://MOD-CSP
                    case 59://OAB-CP
                    case 60://SLEEP
                        CreateIfChanged(msg.UtcTime, EvdoAtStateValue.EvdoBestAcitivePN);
                        break;
                    case 4:// TC
                    case 74:// NSQ
                    case 76:// CP
                        CreateIfChanged(msg.UtcTime, EvdoAtStateValue.EvdoTraffic);
                        break;
                    // These states produce no value, the same as unknown states, so the current
                    // state is kept.
                    case 2://CCP
                    case 61://ACQ-SUCCESS
                    case 62://IAS
                    case 63://ISS
                    case 75:// IRAT
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Evaluates and creates information element corresponding to QualcommPhoneState message.
        /// </summary>
        /// <param name="msg">Evdo at state message</param>
        private void OnQualcommPhoneStateResponse(QualcommPhoneStateResponse msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                UpdatePhoneState(msg.UtcTime, msg.PHONE_STATE);
            }
        }

        /// <summary>
        /// Evaluates and creates information element corresponding to 
        /// QualcommSubsystemPhoneStateResponse message.
        /// </summary>
        /// <param name="qMessage">Evdo at state message</param>
        private void OnQualcommSubsystemPhoneStateResponse(QualcommSubsystemPhoneStateResponse qMessage)
        {
            // A subsystem response can decode without optional contents, so PHONE_STATE is read
            // only when they are present.
            if (qMessage.TryDecodeMessage() && qMessage.OptionalContents != null)
            {
                UpdatePhoneState(qMessage.UtcTime, qMessage.OptionalContents.PHONE_STATE);
            }
        }

        /// <summary>
        /// Updates phone state.
        /// </summary>
        /// <param name="utcTime">Utc time</param>
        /// <param name="phoneState">Phone state</param>
        private void UpdatePhoneState(NORRIRA.DataModel.UtcTime utcTime, byte phoneState)
        {
            // Any phone state listed in the first group marks the EV-DO state out of context.
            // Preamble, IRAT LTE and unknown values leave it unchanged.
            switch (phoneState)
            {
                case 3://Call
                case 4://Originating
                case 5://Traffic
                case 6://Incoming
                case 8:
                case 131://Sc transition
                case 132://IRAT GSM
                case 133://IRAT UMTS
                case 134://IRAT GSM Pages
                case 135://IRAT UMTS Pages
                case 137://UMTS CSFB
                case 138://CDMA CSFB
                    CreateOutOfContext(utcTime);
                    break;
                case 7://Preamble
                case 136://IRAT LTE
                default:
                    // do nothing
                    break;
            }
        }

        /// <summary>
        /// Evaluates and creates information element corresponding to qualcomm status response message.
        /// </summary>
        /// <param name="msg">Qualcomm status response message</param>
        private void OnQualcommStatusResponse(QualcommStatusResponse msg)
        {
            // The status response is only considered while there is no valid EV-DO state, or the
            // state orders below EvdoMonitor. Because of short-circuiting, the message is decoded
            // only after that check passes. States at or above EvdoMonitor are never reset by the
            // RF mode.
            if ((!LatestEvdoAtState.IsNotNullAndIsValid() 
                || LatestEvdoAtState.Value < EvdoAtStateValue.EvdoMonitor)
                && msg.TryDecodeMessage() == true
                && msg.OptionalContents != null)
            {
                // RF modes 0 to 2 mark the state out of context. Other modes leave it unchanged.
                switch (msg.OptionalContents.RF_MODE)
                {
                    case 0: // Default operational mode.
                    case 1: // Test mode.
                    case 2: // Manual test mode.
                        CreateOutOfContext(msg.UtcTime);
                        break;
                    default:
                        // do nothing
                        break;
                }
            }
        }
    }
}
