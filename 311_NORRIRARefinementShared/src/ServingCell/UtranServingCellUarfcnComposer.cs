/*
 * Publishes the UTRAN serving cell UARFCN from the serving-or-active-set list, the RRC state and
 * the radio technology. A UARFCN is published only when the list holds exactly one entry and the
 * RRC state is not CELL_DCH. A non-UTRAN or out-of-context radio technology, a CELL_DCH or
 * out-of-context RRC state, or a list that is out of context or not exactly one entry long stages
 * an invalid value instead. Handlers only stage newServingCellUarfcn and raise timeToCreate, so
 * the last handler before a final compose wins. OnFinalCompose2 then turns the staged value into
 * an if-changed value or an out-of-context mark.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.RrcState), ComposerDependency(InformationElementIdentity.RadioTechnology), ComposerDependency(MessageIdentity.InternalFinalCompose), ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    public sealed class UtranServingCellUarfcnComposer : NORRIRA.InformationElement.UtranServingCellUarfcnComposer
    {
        /// <summary>
        /// Kept so a later list can check whether the connection is in CELL_DCH; it is null until
        /// the first RRC state arrives, which counts as not CELL_DCH.
        /// </summary>
        private RrcState latestRrcState;
        private bool timeToCreate;
        /// <summary>
        /// UARFCN of the last single-entry list; reused when the RRC state leaves CELL_DCH, and not
        /// cleared when a list of another length arrives.
        /// </summary>
        private Uarfcn latestKnownServingOrActiveSetUarfcn;
        /// <summary>
        /// Value staged for the next final compose; an invalid value here becomes an out-of-context
        /// mark.
        /// </summary>
        private Uarfcn newServingCellUarfcn;

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] choices = new IComposerTask[3];
            choices[0] = ComposerTaskBuilder.Receive<RadioTechnology>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
            }, new ComposerHandler<RadioTechnology>(this.OnRadioTechnology));
            choices[1] = ComposerTaskBuilder.Receive<RrcState>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.RrcState);
            }, new ComposerHandler<RrcState>(this.OnRrcState));
            choices[2] = ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode);
            }, new ComposerHandler<WcdmaServingOrActiveSetUarfcnScramblingCode>(this.OnWcdmaServingOrActiveSetUarfcnScramblingCode));
            return ComposerTaskBuilder.Choice(choices);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Base handling runs first, before the staged value is consumed.
            base.OnFinalCompose2(producerInput);
            if (this.timeToCreate)
            {
                this.timeToCreate = false;
                if (this.newServingCellUarfcn.IsValid)
                {
                    base.CreateIfChanged(producerInput.UtcTime, this.newServingCellUarfcn);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new UtranServingCellUarfcnComposer();
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A UTRAN technology changes nothing; any other technology, or an out-of-context
            // element, stages an invalid value.
            if (!RadioTechnologyIsUtran(ie))
            {
                this.newServingCellUarfcn = Uarfcn.InvalidValue;
                this.timeToCreate = true;
            }
        }

        private static bool RadioTechnologyIsUtran(RadioTechnology ie)
        {
            if (!InformationElement.IsNotNullAndInContext(ie))
            {
                return false;
            }
            return (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma) || (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.UtranFdd);
        }

        private void OnRrcState(RrcState ie)
        {
            this.latestRrcState = ie;
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                // Outside CELL_DCH the last single-entry UARFCN is republished if one is known;
                // otherwise nothing is staged and the flag is left as it is.
                if (ie.Value != RrcStateValue.RrcCellDchMode)
                {
                    if (this.latestKnownServingOrActiveSetUarfcn.IsValid)
                    {
                        this.newServingCellUarfcn = this.latestKnownServingOrActiveSetUarfcn;
                        this.timeToCreate = true;
                    }
                    return;
                }
                // In CELL_DCH, or with an out-of-context state, no single serving UARFCN is
                // published.
                this.newServingCellUarfcn = Uarfcn.InvalidValue;
                this.timeToCreate = true;
            }
            else
            {
                this.newServingCellUarfcn = Uarfcn.InvalidValue;
                this.timeToCreate = true;
            }
        }

        private static bool RrcStateConnectedCellDch(RrcState ie)
        {
            if (!InformationElement.IsNotNullAndInContext(ie))
            {
                return false;
            }
            return (ie.Value == RrcStateValue.RrcCellDchMode);
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                // Exactly one entry is treated as the serving cell; for example, a three-cell
                // active set or an empty list stages an invalid value below.
                if (ie.Value.Count == 1)
                {
                    this.latestKnownServingOrActiveSetUarfcn = ie.Value[0].Uarfcn;
                    // The UARFCN is always remembered but published only outside CELL_DCH, so in
                    // CELL_DCH it waits for a later RRC state change.
                    if (!RrcStateConnectedCellDch(this.latestRrcState))
                    {
                        this.newServingCellUarfcn = this.latestKnownServingOrActiveSetUarfcn;
                        this.timeToCreate = true;
                    }
                }
                else
                {
                    this.newServingCellUarfcn = Uarfcn.InvalidValue;
                    this.timeToCreate = true;
                }
            }
            else
            {
                this.newServingCellUarfcn = Uarfcn.InvalidValue;
                this.timeToCreate = true;
            }
        }
    }
}
