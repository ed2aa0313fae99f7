/*
 * Marks the RACH current transmit power measurement out of context on three events: a successfully
 * decoded EPS RRC connection setup complete message, a radio technology that is missing, out of
 * context or not LTE, and an equipment disconnect. BaseComposerTask routes each input to its
 * handler by message or element identity, matching the ComposerDependency attributes. Each handler
 * passes the event's UtcTime to CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using KPI = NORRIRA.InformationElement.EpsRachCurrentTxPowerComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <exclude/>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRachCurrentTxPowerComposer : KPI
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
            // A setup complete message that fails to decode is ignored, so it has no effect on the
            // current context.
            if (!msg.TryDecodeMessage())
                return;
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an in-context LTE value skips CreateOutOfContext. A null or out-of-context
            // element takes the else branch.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LTE)
                {
                    CreateOutOfContext(ie.UtcTime);
                    return;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// The disconnect is handled unconditionally, with no field or state checked first.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion Handlers
    }
}
