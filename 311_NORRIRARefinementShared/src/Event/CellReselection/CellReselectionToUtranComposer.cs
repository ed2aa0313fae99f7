/*
 * Raises a cell reselection event when the serving radio technology moves from a valid non-UTRAN
 * value to WCDMA or TD-SCDMA outside a handover. The receivers set up on activation cache the
 * latest radio technology, mode and serving cell identity elements, and note handover commands and
 * completions. Each final compose pass uses that cached state to decide whether to emit, and
 * records the current technology as the previous one for the next pass. A pending flag carries the
 * detected transition across passes until the serving cell identity for the new technology is
 * valid.
 */
namespace NORRIRA.Refinement.Shared.Event.CellReselection
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CellReselection;
    using Domain = Domain.Refinement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// Depends on the radio technology, mode and UTRAN serving cell elements plus handover
    /// messages, and produces one event carrying a UARFCN and a cell code.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.REL)]
    [ComposerDependency(InformationElementIdentity.TECHNOLOGY_UARFCN_SCRAMBLINGCODE)]
    [ComposerDependency(InformationElementIdentity.TECHNOLOGY_PARAMETERID)]
    [ComposerDependency(InformationElementIdentity.TECHNOLOGY_DL_UARFCN)]
    [ComposerDependency(InformationElementIdentity.TECHNOLOGY_UARFCN)]
    [ComposerDependency(InformationElementIdentity.RADIO_TECHNOLOGY)]
    [ComposerDependency(InformationElementIdentity.MODE)]
    [ComposerDependency(MessageIdentity.INTERSYSTEM_TO_UTRAN_HO_CMD)]
    [ComposerDependency(MessageIdentity.HO_TO_UTRAN_COMPLETE)]
    [ComposerDependency(MessageIdentity.HO_TO_UTRAN_FAILURE)]
    public sealed class CellReselectionToUtranComposer : NORRIRA.InformationElement.CellReselectionToUtranComposer
    {
        /// <summary>
        /// Updated only by the receivers, so it holds the most recent value seen, which may be
        /// invalid or out of context.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        /// <summary>
        /// Copied from the latest value at the end of every final compose pass, so transitions are
        /// detected between consecutive passes.
        /// </summary>
        private RadioTechnology previousRadioTechnology;
        private Mode latestMode;
        private UtranServingCellUarfcn latestUtranServingCellUarfcn;
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;
        private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;
        private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;
        /// <summary>
        /// Set by a handover command and cleared by handover completion, by an idle mode, or by a
        /// UTRAN technology seen at the end of a pass.
        /// </summary>
        private bool isHoInProgress;
        /// <summary>
        /// Keeps a detected transition pending until a pass finds the cell identity valid, so one
        /// reselection yields at most one event.
        /// </summary>
        private bool triggerCellReselectionWhenCellExists;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RADIO_TECHNOLOGY), (RadioTechnology ie) => latestRadioTechnology = ie),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.MODE), (Mode ie) => latestMode = ie),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.TECHNOLOGY_UARFCN), (UtranServingCellUarfcn ie) => latestUtranServingCellUarfcn = ie),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.TECHNOLOGY_UARFCN_SCRAMBLINGCODE), (WcdmaServingCellScramblingCode ie) => latestWcdmaServingCellScramblingCode = ie),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.TECHNOLOGY_DL_UARFCN), (TdscdmaServingPrimaryUarfcn ie) => latestTdscdmaServingPrimaryUarfcn = ie),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.TECHNOLOGY_PARAMETERID), (TdscdmaServingCellParameterId ie) => latestTdscdmaServingCellParameterId = ie),
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.INTERSYSTEM_TO_UTRAN_HO_CMD), (IntersystemToUtranHandoverCommand msg) => isHoInProgress = true),
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HO_TO_UTRAN_COMPLETE), (HandoverToUtranComplete msg) => isHoInProgress = false));
        }

        /// <summary>
        /// Runs after the receivers have updated the cached state for this input.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Skips detection during a handover and for the completion message itself, so a
            // handover into UTRAN is not reported as a reselection.
            if (!this.isHoInProgress && !producerInput.IsMessage(MessageIdentity.HO_TO_UTRAN_COMPLETE))
            {
                if (ChangedFromValidToUtranInIdleMode())
                {
                    this.triggerCellReselectionWhenCellExists = true;
                }

                if (this.triggerCellReselectionWhenCellExists)
                {
                    // WCDMA needs both the UARFCN and the scrambling code; if either is missing
                    // the flag stays set and a later pass emits the event.
                    if (Domain.InformationElement.IsNotNullAndIsValid(this.latestRadioTechnology) && this.latestRadioTechnology.Value == RadioTechnologyValue.WCDMA)
                    {
                        if (Domain.InformationElement.IsNotNullAndIsValid(this.latestUtranServingCellUarfcn) && Domain.InformationElement.IsNotNullAndIsValid(this.latestWcdmaServingCellScramblingCode))
                        {
                            var uarfcn = this.latestUtranServingCellUarfcn.Value;
                            var scramblingCode = this.latestWcdmaServingCellScramblingCode.Value;
                            // The event is stamped with the time of the input that completed the
                            // data. For example, GSM changes to WCDMA at one input and the
                            // scrambling code arrives two inputs later; the event takes the later
                            // time.
                            this.Create(producerInput.UtcTime, new CellReselectionInformation(uarfcn, scramblingCode));
                            this.triggerCellReselectionWhenCellExists = false;
                        }
                    }
                    else if (Domain.InformationElement.IsNotNullAndIsValid(this.latestRadioTechnology) && this.latestRadioTechnology.Value == RadioTechnologyValue.TDSCDMA)
                    {
                        // For TD-SCDMA the primary UARFCN and the cell parameter id fill the two
                        // fields of the event.
                        if (Domain.InformationElement.IsNotNullAndIsValid(this.latestTdscdmaServingCellParameterId) && Domain.InformationElement.IsNotNullAndIsValid(this.latestTdscdmaServingPrimaryUarfcn))
                        {
                            var uarfcn = this.latestTdscdmaServingPrimaryUarfcn.Value;
                            int scaramblingCode = this.latestTdscdmaServingCellParameterId.Value;
                            this.Create(producerInput.UtcTime, new CellReselectionInformation(uarfcn, scaramblingCode));
                            this.triggerCellReselectionWhenCellExists = false;
                        }
                    }
                }
            }

            // Done whether or not detection ran, so the UTRAN technology reached through a
            // handover becomes the baseline and no transition is seen on later passes.
            this.previousRadioTechnology = this.latestRadioTechnology;

            if (Domain.InformationElement.IsNotNullAndInContext(this.latestMode))
            {
                if (this.latestMode.Value == ModeValue.IDLE)
                {
                    this.isHoInProgress = false;
                }
            }

            // A UTRAN technology in context ends any handover state, so detection resumes on the
            // next pass.
            if (Domain.InformationElement.IsNotNullAndInContext(this.latestRadioTechnology))
            {
                if (this.latestRadioTechnology.Value == RadioTechnologyValue.WCDMA || this.latestRadioTechnology.Value == RadioTechnologyValue.TDSCDMA)
                {
                    this.isHoInProgress = false;
                }
            }
        }

        protected override Domain.IComposer OnCreateDefault()
        {
            // The new instance starts with every cached element null and both flags false.
            return new CellReselectionToUtranComposer();
        }

        /// <summary>
        /// Needs both technologies valid and the mode in context. Returns true only for a change
        /// from a non-UTRAN value to WCDMA or TD-SCDMA.
        /// </summary>
        private bool ChangedFromValidToUtranInIdleMode()
        {
            bool isChanged = false;
            if (Domain.InformationElement.IsNotNullAndIsValid(this.latestRadioTechnology) && Domain.InformationElement.IsNotNullAndIsValid(this.previousRadioTechnology) && Domain.InformationElement.IsNotNullAndInContext(this.latestMode))
            {
                if (this.previousRadioTechnology.IsValid()
                    && previousRadioTechnology.Value != RadioTechnologyValue.WCDMA && previousRadioTechnology.Value != RadioTechnologyValue.TDSCDMA
                    && (latestRadioTechnology.Value == RadioTechnologyValue.WCDMA || latestRadioTechnology.Value == RadioTechnologyValue.TDSCDMA))
                    {
                        isChanged = true;
                    }
                else if (latestRadioTechnology.Value != this.previousRadioTechnology.Value)
                {
                    this.triggerCellReselectionWhenCellExists = false;
                }
            }

            return isChanged;
        }
    }
}
