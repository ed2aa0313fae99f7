/*
 * Derives the WCDMA serving cell scrambling code from the serving-or-active-set list, publishing a
 * code only when that list has exactly one entry and the RRC state is not CELL_DCH. The handlers
 * share two cached inputs, the latest RRC state and the latest list, so whichever of the two
 * arrives second can publish the code. Radio technology, disconnect and CELL_DCH inputs mark the
 * value out of context.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using RrcState = NORRIRA.InformationElement.RrcState;
    using RrcStateValue = NORRIRA.Business.RrcStateValue;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInstance)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    public sealed class WcdmaServingCellScramblingCodeComposer : NORRIRA.InformationElement.WcdmaServingCellScramblingCodeComposer
    {
        private static readonly System.Predicate<IIdentifiable> ReceiveRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
        private static readonly System.Predicate<IIdentifiable> ReceiveWcdmaRrcState = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState);
        private static readonly System.Predicate<IIdentifiable> ReceiveEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        /// <summary>
        /// This predicate matches the serving-or-active-set identity, the list that supplies the
        /// scrambling code.
        /// </summary>
        private static readonly System.Predicate<IIdentifiable> ReceiveWcdmaIndicator = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode);

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ReceiveRadioTechnology,
                    this.OnRadioTechnology),
                ComposerTaskBuilder.Receive<RrcState>(
                    ReceiveWcdmaRrcState,
                    this.OnRrcState),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ReceiveEquipmentDisconnect,
                    this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(
                    ReceiveWcdmaIndicator,
                    this.OnWcdmaServingOrActiveSetUarfcnScramblingCode));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaServingCellScramblingCodeComposer();
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An in-context Wcdma value sets nothing, so publishing a code is left to the RRC
            // state and list handlers.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)
                || ie.Value != IdentityRepository.RadioTechnology.Wcdma)
            {
                this.SetValueOutOfContext();
            }
        }

        /// <summary>
        /// Cached even when it is null or out of context;
        /// OnWcdmaServingOrActiveSetUarfcnScramblingCode checks it with IsNotNullAndIsValid.
        /// </summary>
        private RrcState latestRrcState;
        private void OnRrcState(RrcState ie)
        {
            this.latestRrcState = ie;
            // A null or out-of-context state is cached but leaves the current output unchanged.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                return;
            }

            // In CELL_DCH, no single serving code is published. Any other in-context state
            // re-publishes the code from a cached single-entry list, if there is one.
            if (ie.Value == RrcStateValue.CELL_DCH)
            {
                this.SetValueOutOfContext();
            }
            else if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestServingOrActiveList)
                && latestServingOrActiveList.Value.Count == 1)
            {
                // Example: a one-entry list with scrambling code 100 arrives during CELL_DCH and
                // is held back; a later non-DCH state publishes 100 here.
                this.SetValue(latestServingOrActiveList.Value[0].ScramblingCode);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.SetValueOutOfContext();
        }

        private WcdmaServingOrActiveSetUarfcnScramblingCode latestServingOrActiveList;
        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The list is stored before it is checked, so an out-of-context list also stops
            // OnRrcState from re-publishing an older code.
            this.latestServingOrActiveList = ie;
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.SetValueOutOfContext();
                return;
            }

            // A list with zero entries or several entries leaves the current output unchanged
            // rather than marking it out of context.
            if (ie.Value.Count != 1)
            {
                return;
            }

            // During CELL_DCH the output stays as it is, since OnRrcState already marked it out of
            // context when that state arrived.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestRrcState)
                && this.latestRrcState.Value == RrcStateValue.CELL_DCH)
            {
                return;
            }

            this.SetValue(ie.Value[0].ScramblingCode);
        }
    }
}
