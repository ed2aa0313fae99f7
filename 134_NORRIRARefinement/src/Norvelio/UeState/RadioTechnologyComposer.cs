/*
 * Tracks whether the UE is on GSM or WCDMA from Norvelio decoder messages, extending the shared
 * radio technology composer. OnActivate joins the base composer's task and one receiver per
 * handled message type into a single choice, and each receiver filters by message identity before
 * calling its handler. Every handler returns early when decoding fails. After that, the RAT
 * indication sets or clears the value from its RAT code, while every other message sets a fixed
 * technology just by arriving: GSM for the GSM messages and WCDMA for the rest. A handover to
 * UTRAN reported by the base class also sets WCDMA.
 */
namespace NORRIRA.Refinement.Norvelio.UeState {
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Messages.Norvelio;
    using Refinement.Utility;
    
    // The dependency attributes name the message identities this composer relies on, and the
    // producer attribute binds it to the Norvelio decoder.
    [ComposerDependency(MessageIdentity.NorvelioRatIndicate)]
    [ComposerDependency(MessageIdentity.NorvelioServingAndNeighborParameters)]
    [ComposerDependency(MessageIdentity.NorvelioDedicatedChannelConfiguration)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellSystemInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellReselectionSystemInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellRadioInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmDedicatedChannelInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellDownlinkSignalingCounterValue)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellRadioLinkTimeoutCounter)]
    [ComposerDependency(MessageIdentity.NorvelioGsmDedicatedMeasurementInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmNeighborCellInformation)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaCurrentChannelParameters)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaDedicatedMeasurementInformation)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaServingAndIntraFrequencyMeasurements)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaServingAndInterFrequencyMeasurements)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaServingAndIntraFrequencyCellIdentities)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaServingAndInterFrequencyCellIdentities)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaServingCellData)]
    [ComposerDependency(MessageIdentity.NorvelioRrcState)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NorvelioDecoder)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "It work this way.")]
        protected override IComposerTask OnActivate() {
            // Keeping BaseComposerTask in the choice keeps the shared composer's receivers active
            // next to the twelve Norvelio receivers added here, and each of those twelve has a
            // matching ComposerDependency attribute above.
            return ComposerTaskBuilder.Choice(
                new[] {
                this.BaseComposerTask, 
                ComposerTaskBuilder.Receive<NorvelioRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioRatIndicate),
                    this.OnNorvelioRatIndicateMessage), 
                ComposerTaskBuilder.Receive<NorvelioGsmServingCellSystemInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellSystemInformation),
                    this.OnNorvelioGsmServingCellSystemInformationMessage), 
                ComposerTaskBuilder.Receive<NorvelioGsmServingCellRadioInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellRadioInformation),
                    this.OnNorvelioGsmServingCellRadioInformationMessage), 
                ComposerTaskBuilder.Receive<NorvelioGsmDedicatedMeasurementInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmDedicatedMeasurementInformation), 
                    this.OnNorvelioGsmDedicatedMeasurementInformationMessage), 
                ComposerTaskBuilder.Receive<NorvelioGsmServingCellReselectionSystemInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellReselectionSystemInformation), 
                    this.OnNorvelioGsmServingCellReselectionSystemInformation), 
                ComposerTaskBuilder.Receive<NorvelioGsmServingCellDownlinkSignalingCounterValue>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellDownlinkSignalingCounterValue), 
                    this.OnNorvelioGsmServingCellDownlinkSignalingCounterValue), 
                ComposerTaskBuilder.Receive<NorvelioGsmNeighborCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmNeighborCellInformation), 
                    this.OnNorvelioGsmNeighborCellInformation), 
                ComposerTaskBuilder.Receive<NorvelioGsmDedicatedChannelInformation>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmDedicatedChannelInformation), 
                    this.OnNorvelioGsmDedicatedChannelInformation), 
                ComposerTaskBuilder.Receive<NorvelioGsmServingCellRadioLinkTimeoutCounter>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellRadioLinkTimeoutCounter), 
                    this.OnNorvelioGsmServingCellRadioLinkTimeoutCounter), 
                ComposerTaskBuilder.Receive<NorvelioTdscdmaCurrentChannelParameters>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioTdscdmaCurrentChannelParameters), 
                    this.OnNorvelioTdscdmaCurrentChannelParametersMessage), 
                ComposerTaskBuilder.Receive<NorvelioServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioServingAndNeighborParameters), 
                    this.OnNorvelioServingAndNeighborParametersMessage), 
                ComposerTaskBuilder.Receive<NorvelioDedicatedChannelConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioDedicatedChannelConfiguration), 
                    this.OnNorvelioDedicatedChannelConfiguration) 
            }); 
        }
        
        // Handover to UTRAN is answered with WCDMA whatever was set before, e.g. GSM from an
        // earlier GSM neighbor message.
        protected override void OnHandoverToUtran(UtcTime utcTime) {
            this.SetValue(RadioTechnology.Wcdma);
        }

        // Returns this vendor subclass so that a composer created by default keeps the Norvelio
        // receivers.
        protected override Domain.Refinement.IComposer OnCreateDefault() {
            return new RadioTechnologyComposer();
        }

        // This is the only handler that reads the payload, and the only one that can clear the
        // value.
        void OnNorvelioRatIndicateMessage(NorvelioRatIndicate msg) {
            // A message that fails to decode leaves the current value as it is, and the same guard
            // opens every handler below.
            if (!msg.TryDecodeMessage()) {
                return;
            }
            // A decoded indication without the optional RAT block is ignored too.
            if (msg.parameters.OptionalRatIndicate == null) {
                return;
            }
            var rat = msg.parameters.OptionalRatIndicate.Rat;
            // RAT code 0 sets WCDMA and 1 sets GSM, while any other code, e.g. 2, clears the value
            // instead of keeping the previous technology.
            switch (rat) {
                case 0:
                    this.SetValue(RadioTechnology.Wcdma);
                    break;
                case 1:
                    this.SetValue(RadioTechnology.Gsm);
                    break;
                default:
                    this.ClearValue();
                    break;
            }
        }

        // This handler and the seven GSM handlers after it treat the arrival of a decodable
        // message as proof of GSM, without reading any of its fields.
        void OnNorvelioGsmServingCellSystemInformationMessage(NorvelioGsmServingCellSystemInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // Serving cell radio information is likewise taken as GSM evidence, whatever signal values
        // it carries.
        void OnNorvelioGsmServingCellRadioInformationMessage(NorvelioGsmServingCellRadioInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // A dedicated measurement report sets GSM just like the serving cell messages, and none of
        // its measurement values are used.
        void OnNorvelioGsmDedicatedMeasurementInformationMessage(NorvelioGsmDedicatedMeasurementInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // Reselection system information also implies GSM, and its parameters are not read here.
        void OnNorvelioGsmServingCellReselectionSystemInformation(NorvelioGsmServingCellReselectionSystemInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // The downlink signalling counter value serves only as evidence of GSM.
        void OnNorvelioGsmServingCellDownlinkSignalingCounterValue(NorvelioGsmServingCellDownlinkSignalingCounterValue msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // Neighbor cell information counts as GSM evidence too, even though it describes cells
        // other than the serving one.
        void OnNorvelioGsmNeighborCellInformation(NorvelioGsmNeighborCellInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // Dedicated channel information implies GSM.
        void OnNorvelioGsmDedicatedChannelInformation(NorvelioGsmDedicatedChannelInformation msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // Radio link timeout counter messages likewise set GSM.
        void OnNorvelioGsmServingCellRadioLinkTimeoutCounter(NorvelioGsmServingCellRadioLinkTimeoutCounter msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Gsm);
        }

        // This handler and the two after it likewise read no field and set WCDMA for any message
        // that decodes.
        void OnNorvelioServingAndNeighborParametersMessage(NorvelioServingAndNeighborParameters msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Wcdma);
        }

        // TD-SCDMA current channel parameters also map to RadioTechnology.Wcdma, so TD-SCDMA
        // activity is reported as WCDMA.
        void OnNorvelioTdscdmaCurrentChannelParametersMessage(NorvelioTdscdmaCurrentChannelParameters msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Wcdma);
        }

        // Dedicated channel configuration sets WCDMA, the counterpart of the GSM dedicated channel
        // information handler above.
        void OnNorvelioDedicatedChannelConfiguration(NorvelioDedicatedChannelConfiguration msg) {
            if (!msg.TryDecodeMessage()) {
                return;
            }
            this.SetValue(RadioTechnology.Wcdma);
        }
    }
} // namespace NORRIRA.Refinement.Norvelio.UeState
