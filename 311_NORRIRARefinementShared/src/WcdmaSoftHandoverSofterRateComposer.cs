/*
 * Computes a running percentage of softer handovers among all counted soft and softer handovers on
 * a WCDMA connection. OnActivate routes each incoming information element to a handler. RRC state
 * and active-set updates keep activeSetCount current, and radio link addition, replacement and
 * removal events feed IncrementHandover. Equipment disconnects and non-WCDMA-FDD radio technology
 * emit out-of-context results. Counting depends on arrival order: an active-set update sets a
 * nonzero count only when the last RRC state received is valid and CELL_DCH, and link events count
 * only while that count exceeds one.
 */
#region Using Directives


using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each declared dependency has a matching receiver in OnActivate, so adding a dependency
    /// without a receiver leaves that element unhandled here.
    /// </summary>
    [ComposerProducerIdentityAttribute(
        IdentityRepository.ProducerIdentity.ValueOverrideEventAndCustomComposerCreations)]

    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]

    [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkAdditionEvent)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkReplacementEvent)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkRemovalEvent)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]

    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RrcState)]
    public sealed class WcdmaSoftHandoverSofterRateComposer
        : NORRIRA.InformationElement.WcdmaSoftHandoverSofterRateComposer
    {
        #region Private Fields

        /// <summary>
        /// Kept as double so the rate division is floating-point; nothing in this class resets
        /// them, so the rate covers every counted event since the instance was created.
        /// </summary>
        private double numberSoftHandover;
        private double numberSofterHandover;
        /// <summary>
        /// Last RrcState received, which may be null or invalid; only the active-set handler reads
        /// it.
        /// </summary>
        private RrcState latestRrcState;
        /// <summary>
        /// Entry count of the last accepted active-set update, or 0 when that update or the RRC
        /// state disqualified it.
        /// </summary>
        private int activeSetCount;

        #endregion Private Fields

        #region Protected Methods

        /// <summary>
        /// Builds one choice task whose receivers each match an element by identity and dispatch
        /// it; the three link events share the overloaded OnRadioLinkSuccededEvent name, resolved
        /// by element type.
        /// </summary>
        protected override Composer.IComposerTask OnActivate()
        {
            return Composer.ComposerTaskBuilder.Choice(

            Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
            OnEquipmentDisconnect),

            Composer.ComposerTaskBuilder.Receive<RadioTechnology>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
            OnRadioTechnology),


            Composer.ComposerTaskBuilder.Receive<RrcState>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RrcState),
            ie =>
            {
                // Cached for the active-set handler. Leaving CELL_DCH suspends counting at once;
                // entering it takes effect from the next active-set update.
                latestRrcState = ie;
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false
                    || ie.Value != RrcStateValue.CellDch)
                {
                    activeSetCount = 0;
                }
            }),

            Composer.ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(
            ie => ie.IsInformationElement(
            IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode),
            OnWcdmaServingOrActiveSetUarfcnScramblingCode),

            Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
            OnEquipmentDisconnect),

            Composer.ComposerTaskBuilder.Receive<RadioTechnology>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
            OnRadioTechnology),
            
            Composer.ComposerTaskBuilder.Receive<WcdmaRadioLinkAddition>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkAdditionEvent),
            OnRadioLinkSuccededEvent),

            Composer.ComposerTaskBuilder.Receive<WcdmaRadioLinkReplacement>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkReplacementEvent),
            OnRadioLinkSuccededEvent),

            Composer.ComposerTaskBuilder.Receive<WcdmaRadioLinkRemoval>(
            ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WcdmaRadioLinkRemovalEvent),
            OnRadioLinkSuccededEvent));
        }

        /// <summary>
        /// Returns a fresh instance with zeroed counters, no cached RRC state and an active-set
        /// count of 0.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaSoftHandoverSofterRateComposer();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Marks the output out of context at the disconnect time; counters and activeSetCount are
        /// left unchanged.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Null, invalid or any technology other than WCDMA FDD marks the output out of context at
        /// that element's time; a valid WCDMA FDD value does nothing.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false
                || ie.Value != IdentityRepository.RadioTechnology.WcdmaFdd)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Counts the event's handover type only when the element is in context and the last active
        /// set held at least two entries; with activeSetCount 1 the event is ignored. The removal
        /// and replacement overloads apply the same rule.
        /// </summary>
        private void OnRadioLinkSuccededEvent(WcdmaRadioLinkAddition ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (activeSetCount > 1)
                {
                    IncrementHandover(ie.Value.SoftHandoverType, ie.UtcTime);
                }
            }
        }

        private void OnRadioLinkSuccededEvent(WcdmaRadioLinkRemoval ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (activeSetCount > 1)
                {
                    IncrementHandover(ie.Value.SoftHandoverType, ie.UtcTime);
                }
            }
        }

        private void OnRadioLinkSuccededEvent(WcdmaRadioLinkReplacement ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (activeSetCount > 1)
                {
                    IncrementHandover(ie.Value.SoftHandoverType, ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// Sets activeSetCount from the element's entry count, falling back to 0 when no valid RRC
        /// state is cached, the element is null or out of context, or the cached state is not
        /// CELL_DCH.
        /// </summary>
        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestRrcState) == false)
            {
                activeSetCount = 0;
                return;
            }

            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false
                || latestRrcState.Value != RrcStateValue.CellDch)
            {
                activeSetCount = 0;
                return;
            }

            // For example, three entries while in CELL_DCH set the count to 3, which lets later
            // link events be counted.
            activeSetCount = ie.Value.Count;
        }

        /// <summary>
        /// Increments the counter for the given type and emits the share of softer handovers as a
        /// percentage at the event time.
        /// </summary>
        private void IncrementHandover(
            SoftHandoverTypeValue handoverType, DataModel.UtcTime utcTime)
        {
            // Any other type returns before counting, so no result is emitted for it.
            if (handoverType != SoftHandoverTypeValue.Softer
                && handoverType != SoftHandoverTypeValue.Soft)
            {
                return;
            }

            if (handoverType == SoftHandoverTypeValue.Softer)
            {
                numberSofterHandover++;
            }
            else if (handoverType == SoftHandoverTypeValue.Soft)
            {
                numberSoftHandover++;
            }

            // The just-incremented counter keeps the denominator above zero. Example: 3 softer and
            // 1 soft give 3 / 4 * 100 = 75 percent.
            var rate = numberSofterHandover / ((numberSoftHandover + numberSofterHandover)) * 100;
            Create(utcTime, new PercentageValue(rate, DataModel.Unit.Percent));
        }

        #endregion Private Methods

    }
}
