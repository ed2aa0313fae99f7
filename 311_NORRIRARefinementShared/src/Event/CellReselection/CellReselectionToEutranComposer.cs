/*
 * Emits a cell reselection event when the radio technology turns to E-UTRA while the mode is idle,
 * reporting the serving cell's primary EARFCN and primary cell identity. OnActivate stores the
 * latest received information elements and notes a cell change order from UTRAN. OnFinalCompose2
 * compares the latest radio technology with the one kept from the previous compose. It keeps a
 * pending trigger until both cell elements are in context. A cell change order holds back
 * detection until E-UTRA or dedicated mode is reached.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.Event.CellReselection
{
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.CellChangeOrderFromUtran)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(MessageIdentity.MobilityFromEutraCommand)]
    [ComposerProducerIdentity(ProducerIdentity.CellReselectionToEutran)]
    public sealed class CellReselectionToEutranComposer : NORRIRA.InformationElement.CellReselectionToEutranComposer
    {
        /// <summary>
        /// Latest received values; they are overwritten on each receive and read only in
        /// OnFinalCompose2.
        /// </summary>
        NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;
        /// <summary>
        /// Radio technology as it stood at the end of the previous compose, used to detect a
        /// transition.
        /// </summary>
        NORRIRA.InformationElement.RadioTechnology previousRadioTechnology;
        Mode latestMode;
        EpsServingCellDownlinkEarfcn latestEpsServingCellDownlinkEarfcn;
        EpsServingCellIdentity latestEpsServingCellIdentity;
        /// <summary>
        /// Pending trigger that survives across composes until both the EARFCN and cell identity
        /// are in context.
        /// </summary>
        bool triggerCellReselectionWhenCellExists = false;
        /// <summary>
        /// Set by a cell change order from UTRAN; while true, transitions to E-UTRA raise no event.
        /// </summary>
        bool isccoInProgress = false;

        #region ComposerBase Implementation

        /// <summary>
        /// Composer activated handler.
        /// </summary>
        /// <returns>Composer tasks.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each branch only records the arriving element; all decisions are made in
            // OnFinalCompose2.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                        (ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    ie =>
                    {
                        latestRadioTechnology = ie;
                    }),
                    ComposerTaskBuilder.Receive<Mode>
                        (ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                    ie =>
                    {
                        latestMode = ie;
                    }),
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>
                        (ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity),
                    ie =>
                    {
                        latestEpsServingCellIdentity = ie;
                    }),
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>
                        (ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                    ie =>
                    {
                        latestEpsServingCellDownlinkEarfcn = ie;
                    }),
                    ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtran>
                        (msg => msg.IsMessage(MessageIdentity.CellChangeOrderFromUtran),
                    ie =>
                    {
                        isccoInProgress = true;
                    }));
        }

        /// <summary>
        /// Detection must run before previousRadioTechnology is overwritten, because the comparison
        /// needs the prior value.
        /// </summary>
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (!isccoInProgress)
            {
                // For example, previous UTRA, latest E-UTRA and mode Idle sets the pending
                // trigger.
                if (ChangedFromValidToLteInIdleMode())
                {
                    triggerCellReselectionWhenCellExists = true;
                }
                if (triggerCellReselectionWhenCellExists)
                {
                    // If either cell element is missing, the trigger stays set, so the event is
                    // created on a later compose once both arrive.
                    if (DomainInformationElement.IsNotNullAndInContext(latestEpsServingCellDownlinkEarfcn)
                        && DomainInformationElement.IsNotNullAndInContext(latestEpsServingCellIdentity))
                    {
                        base.Create(producerInput.UtcTime, new CellReselectionInformation(latestEpsServingCellDownlinkEarfcn.PrimaryEarfcn, latestEpsServingCellIdentity.PrimaryCellIdentity));
                        triggerCellReselectionWhenCellExists = false;
                    }
                }
            }
            // This is updated even during a cell change order, so the change to E-UTRA is never
            // seen later as a new transition.
            previousRadioTechnology = latestRadioTechnology;
            // The cell change order ends when E-UTRA is reached or the mode becomes dedicated. It
            // is cleared after detection, so the compose that reaches E-UTRA still raises no
            // event.
            if (DomainInformationElement.IsNotNullAndIsValid(latestRadioTechnology)
                    && latestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.EUtra)
            {
                isccoInProgress = false;
            }
            else if (DomainInformationElement.IsNotNullAndIsValid(latestMode)
                    && latestMode.Value == ModeValue.Dedicated)
            {
                isccoInProgress = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new CellReselectionToEutranComposer();
        }

        /// <summary>
        /// Returns true only for a transition from a valid non-E-UTRA value to E-UTRA with idle
        /// mode in context. Any other change clears the pending trigger as a side effect.
        /// </summary>
        bool ChangedFromValidToLteInIdleMode()
        {
            bool triggerReselection = false;
            if (DomainInformationElement.IsNotNullAndIsValid(latestRadioTechnology) && DomainInformationElement.IsNotNullAndIsValid(previousRadioTechnology))
            {
                if (DomainInformationElement.IsNotNullAndInContext(latestMode)
                    && ((previousRadioTechnology.IsValid() && previousRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.EUtra) && latestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.EUtra)
                    && (latestMode.Value == ModeValue.Idle))
                {
                    triggerReselection = true;
                }
                else if (latestRadioTechnology.Value != previousRadioTechnology.Value)
                {
                    triggerCellReselectionWhenCellExists = false;
                }
            }
            return triggerReselection;
        }

        #endregion
    }
}
