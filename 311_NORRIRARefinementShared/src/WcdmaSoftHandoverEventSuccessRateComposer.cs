/*
 * Computes the percentage of soft handover radio link operations that succeeded, out of all
 * successful and failed additions, removals and replacements seen. A single choice task routes
 * each incoming element to one of four handlers. Each valid success or failure event increments
 * its counter and emits the new ratio. Equipment disconnect, or a radio technology other than
 * WCDMA, marks the output out of context.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkRemoval)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkReplacementFailure)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]        
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkAddition)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkReplacement)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkAdditionFailure)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkRemovalFailure)]
    public sealed class WcdmaSoftHandoverEventSuccessRateComposer : NORRIRA.InformationElement.WcdmaSoftHandoverEventSuccessRateComposer
    {        
        /// <summary>
        /// Running counts of valid success and failure events, kept as doubles so the ratio is
        /// computed in floating point.
        /// </summary>
        private double succeededValue;
        private double failureValue;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<InformationElement>(IsRadioLinkSucceededEvent, OnRadioLinkSucceededEvent),
                ComposerTaskBuilder.Receive<InformationElement>(IsRadioLinkFailureEvent, OnRadioLinkFailureEvent));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaSoftHandoverEventSuccessRateComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the output is marked out of context; the counters keep their values, so later
            // ratios still include earlier events.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A missing or invalid radio technology is treated the same as a non-WCDMA one.
            if (!InformationElement.IsNotNullAndIsValid(ie) || ie.Value != IdentityRepository.RadioTechnology.WCDMA)
                CreateOutOfContext(ie.UtcTime);
        }

        private bool IsRadioLinkSucceededEvent(IIdentifiable ie)
        {
            // Success events are the three plain radio link operations; IsRadioLinkFailureEvent
            // handles the matching failure identities.
            return ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkAddition)
                || ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkRemoval)
                || ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkReplacement);
        }

        private bool IsRadioLinkFailureEvent(IIdentifiable ie)
        {
            return ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkAdditionFailure)
                || ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkRemovalFailure)
                || ie.IsInformationElement(InformationElementIdentity.SoftHandoverRadioLinkReplacementFailure);
        }

        private void OnRadioLinkSucceededEvent(InformationElement ie)
        {
            // Null or invalid elements leave the counters unchanged and produce no output.
            if (!InformationElement.IsNotNullAndIsValid(ie))
                return;
            succeededValue++;
            CreateIfChanged(ie.UtcTime);
        }

        private void OnRadioLinkFailureEvent(InformationElement ie)
        {
            if (!InformationElement.IsNotNullAndIsValid(ie))
                return;
            failureValue++;
            CreateIfChanged(ie.UtcTime);
        }

        private void CreateIfChanged(UtcTime utcTime)
        {
            // Guards the division against a zero total. Example: 3 successes and 1 failure give 3
            // / 4 * 100 = 75 percent.
            if (succeededValue + failureValue > 0)
            {
                var newValue = (succeededValue/(succeededValue + failureValue))*100;
                base.Create(utcTime, new PercentageValue(newValue, Unit.Percentage));
            }
        }
    }
}
