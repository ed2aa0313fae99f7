/*
 * Marks the measurement out of context at the triggering element's UtcTime in three cases: an
 * equipment disconnect, a radio technology other than in-context LTE, or an EPS RRC state that is
 * invalid or not Connected. BaseComposerTask sends each of the three dependency inputs to its
 * handler by identity. Derived composers can read the most recent RRC state from
 * LatestEpsRrcState.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using KPI = NORRIRA.InformationElement.EpsPuschResourceBlocksPercentageComposer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <exclude/>
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsPuschResourceBlocksPercentageComposer : KPI
    {
        #region Inputs/Outputs

        /// <exclude/>
        protected IComposerTask BaseComposerTask
            => ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));

        /// <exclude/>
        protected EpsRrcState LatestEpsRrcState { get; private set; }

        #endregion Inputs/Outputs

        #region Handlers

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A null or out-of-context radio technology goes to CreateOutOfContext just as a
            // non-LTE value does, so only an in-context LTE value leaves the context unchanged.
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

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Because || short-circuits, ie.Value is compared only when the element is present and
            // valid. For example, a valid Idle state and an invalid state both go out of context.
            if (!ie.IsNotNullAndIsValid() || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // This is stored after the check whatever its outcome, so derived composers also see
            // states that were invalid or not Connected.
            LatestEpsRrcState = ie;
        }

        #endregion Handlers
    }
}
