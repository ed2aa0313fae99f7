/*
 * Tracks context for the RACH initial transmit power measurement and keeps a NewRachSequence flag
 * that derived composers read and set. A decoded EPS RRC connection setup complete message and an
 * equipment disconnect both mark the measurement out of context and then clear the flag. A radio
 * technology that is missing, out of context or not LTE only marks it out of context and leaves
 * the flag as it is. BaseComposerTask sends the three dependency inputs to these handlers.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using KPI = NORRIRA.InformationElement.EpsRachInitialTxPowerComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <exclude/>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRachInitialTxPowerComposer : KPI
    {
        /// <exclude/>
        protected EpsRachInitialTxPowerComposer()
        {
            // The default for bool is false, so the flag starts cleared until a derived composer
            // sets it.
            NewRachSequence = default;
        }

        #region Inputs/Outputs

        /// <exclude/>
        protected IComposerTask BaseComposerTask
            => ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetupComplete),
                    OnEpsRrcConnectionSetupComplete),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));

        /// <exclude/>
        protected bool NewRachSequence { get; set; }

        #endregion Inputs/Outputs

        #region Handlers

        private void OnEpsRrcConnectionSetupComplete(
            EpsRrcConnectionSetupComplete msg)
        {
            // A message that fails to decode is dropped without touching the flag or the context.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
                // The flag is cleared after CreateOutOfContext, so that call runs while the flag
                // still holds its previous value.
                NewRachSequence = default;
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Unlike the setup complete and disconnect handlers, this path never resets
            // NewRachSequence.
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
            CreateOutOfContext(ie.UtcTime);
            NewRachSequence = default;
        }

        #endregion Handlers
    }
}
