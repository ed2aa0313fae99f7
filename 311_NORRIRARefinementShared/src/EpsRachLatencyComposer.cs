/*
 * Marks the RACH latency measurement out of context when an EPS RRC connection setup complete
 * message decodes, when the radio technology is missing, out of context or not LTE, and when the
 * equipment disconnects. BaseComposerTask combines three Receive steps with Choice, each filtering
 * by message or element identity and routing to one handler. The handlers keep no state of their
 * own and end the context at the event's UtcTime.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using KPI = NORRIRA.InformationElement.EpsRachLatencyComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <exclude/>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRachLatencyComposer : KPI
    {
        #region Inputs/Outputs

        /// <exclude/>
        protected IComposerTask BaseComposerTask
            => ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetupComplete),
                    OnEpsRrcConnectionSetupCompleteMessage),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));

        #endregion Inputs/Outputs

        #region Handlers

        private void OnEpsRrcConnectionSetupCompleteMessage(EpsRrcConnectionSetupComplete msg)
        {
            // Only a message that decodes takes effect; a failed decode is ignored.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // The else branch covers a null or out-of-context element, so it ends the context just
            // as a non-LTE value does. An in-context LTE value is the only case with no effect.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LTE)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Any disconnect element ends the context at its UtcTime, with no condition checked.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion Handlers
    }
}
