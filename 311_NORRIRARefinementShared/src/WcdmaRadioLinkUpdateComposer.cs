/*
 * Turns WCDMA active set update procedures into radio link addition, removal or replacement
 * events, or their failure events. A decoded ActiveSetUpdate records the pending kind of update,
 * the added and removed scrambling codes and a soft handover type. A later Complete or Failure
 * message emits the event that matches the pending kind, then resets the kind to Invalid. A
 * Complete or Failure with nothing pending therefore produces nothing, and a second
 * ActiveSetUpdate before completion overwrites the first. MeasurementReport messages separately
 * record the latest intra-frequency event ID, which is attached to completion events and then
 * cleared.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependency attributes name the same four message identities that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity(DecoderProductIdentities.ProprietaryWCDMA)]
    [ComposerDependency(MessageIdentity.ActiveSetUpdate)]
    [ComposerDependency(MessageIdentity.ActiveSetUpdateComplete)]
    [ComposerDependency(MessageIdentity.ActiveSetUpdateFailure)]
    [ComposerDependency(MessageIdentity.MeasurementReport)]
    public sealed class WcdmaRadioLinkUpdateComposer : NORRIRA.InformationElement.WcdmaRadioLinkUpdateComposer
    {
        /// <summary>
        /// Kind of update awaiting a Complete or Failure message; Invalid means nothing is pending.
        /// </summary>
        private enum RadioLinkUpdateType
        {
            Invalid,
            Replacement,
            Addition,
            Removal
        }

        /// <summary>
        /// Latest intra-frequency event ID from a measurement report, or null. Only a completion
        /// clears it; a failure leaves it in place, so a report seen before a failed update still
        /// reaches the next completed one.
        /// </summary>
        private EventIDIntraFreq? eventIdIntraFreqValue = null;
        /// <summary>
        /// Set by OnActiveSetUpdate and reset to Invalid after each handled Complete or Failure.
        /// </summary>
        private WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType radioLinkUpdateType = WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Invalid;
        /// <summary>
        /// For an Addition this holds the valid added code, while removedScramblingCode keeps
        /// whatever invalid value the message returned; Removal is the reverse.
        /// </summary>
        private NORRIRA.Business.ScramblingCode addedScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
        private NORRIRA.Business.ScramblingCode removedScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
        /// <summary>
        /// Unknown for replacements and additions, AvDeterioration for removals, as chosen in
        /// OnActiveSetUpdate.
        /// </summary>
        private SoftHandoverTypeValue softHandoverType = SoftHandoverTypeValue.AvDeterioration;

        protected override IComposerTask OnActivate()
        {
            // Waits for whichever of the four messages arrives; each receive filters on its
            // message identity and routes the message to its typed handler.
            return ComposerTaskBuilder.Choice(
                new IComposerTask[4]
        {
          ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ActiveSetUpdate>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage(MessageIdentity.ActiveSetUpdate)), new ComposerHandler<NORRIRA.Decoder.Messages.L3.ActiveSetUpdate>(this.OnActiveSetUpdate)),
          ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ActiveSetUpdateComplete>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage(MessageIdentity.ActiveSetUpdateComplete)), new ComposerHandler<NORRIRA.Decoder.Messages.L3.ActiveSetUpdateComplete>(this.OnActiveSetUpdateComplete)),
          ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage(MessageIdentity.ActiveSetUpdateFailure)), new ComposerHandler<NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure>(this.OnActiveSetUpdateFailure)),
          ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.MeasurementReport>((Predicate<NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage(MessageIdentity.MeasurementReport)), new ComposerHandler<NORRIRA.Decoder.Messages.L3.MeasurementReport>(this.OnMeasurementReport))
        });
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance whose fields hold their declared starting values, with
            // nothing pending.
            return (IComposer)new WcdmaRadioLinkUpdateComposer();
        }

        private void OnActiveSetUpdate(NORRIRA.Decoder.Messages.L3.ActiveSetUpdate msg)
        {
            // A message that fails to decode leaves all pending state untouched.
            if (!msg.TryDecodeMessage())
                return;
            // Both codes valid gives Replacement, otherwise Addition or Removal by which code is
            // valid. For example, a valid added code with an invalid removed code is an Addition.
            // If neither code is valid, no branch runs and any earlier pending update is kept.
            if (ExtendsActiveSetUpdate.GetAddedScramblingCode(msg).IsValid && ExtendsActiveSetUpdate.GetRemovedScramblingCode(msg).IsValid)
                this.SetRadioLinkUpdateValues(WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Replacement, ExtendsActiveSetUpdate.GetAddedScramblingCode(msg), ExtendsActiveSetUpdate.GetRemovedScramblingCode(msg), SoftHandoverTypeValue.Unknown);
            else if (ExtendsActiveSetUpdate.GetAddedScramblingCode(msg).IsValid)
                this.SetRadioLinkUpdateValues(WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Addition, ExtendsActiveSetUpdate.GetAddedScramblingCode(msg), ExtendsActiveSetUpdate.GetRemovedScramblingCode(msg), SoftHandoverTypeValue.Unknown);
            else if (ExtendsActiveSetUpdate.GetRemovedScramblingCode(msg).IsValid)
                this.SetRadioLinkUpdateValues(WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Removal, ExtendsActiveSetUpdate.GetAddedScramblingCode(msg), ExtendsActiveSetUpdate.GetRemovedScramblingCode(msg), SoftHandoverTypeValue.AvDeterioration);
        }

        private void OnActiveSetUpdateComplete(NORRIRA.Decoder.Messages.L3.ActiveSetUpdateComplete msg)
        {
            // A Complete with no pending update is ignored, so a duplicate Complete emits nothing.
            if (msg.TryDecodeMessage() && this.radioLinkUpdateType != WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Invalid)
            {
                switch (this.radioLinkUpdateType)
                {
                    case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Replacement:
                        this.CreateReplacementEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverInformation(this.addedScramblingCode, this.removedScramblingCode, this.softHandoverType, this.eventIdIntraFreqValue));
                        break;
                    case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Removal:
                        // A removal completion reports a pending Event1a as Event1b. The HasValue
                        // check keeps a null event ID null instead of matching the enum default.
                        this.eventIdIntraFreqValue = this.eventIdIntraFreqValue.GetValueOrDefault() == EventIDIntraFreq.Event1a && this.eventIdIntraFreqValue.HasValue ? new EventIDIntraFreq?(EventIDIntraFreq.Event1b) : this.eventIdIntraFreqValue;
                        this.CreateRemovalEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverInformation(this.addedScramblingCode, this.removedScramblingCode, this.softHandoverType, this.eventIdIntraFreqValue));
                        break;
                    case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Addition:
                        // An addition completion mirrors the removal case and reports a pending
                        // Event1b as Event1a.
                        this.eventIdIntraFreqValue = this.eventIdIntraFreqValue.GetValueOrDefault() == EventIDIntraFreq.Event1b && this.eventIdIntraFreqValue.HasValue ? new EventIDIntraFreq?(EventIDIntraFreq.Event1a) : this.eventIdIntraFreqValue;
                        this.CreateAdditionEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverInformation(this.addedScramblingCode, this.removedScramblingCode, this.softHandoverType, this.eventIdIntraFreqValue));
                        break;
                }
                // Clears the event ID and pending kind so the next procedure starts fresh. The
                // scrambling codes and soft handover type stay as they are until the next
                // ActiveSetUpdate overwrites them.
                this.eventIdIntraFreqValue = new EventIDIntraFreq?();
                this.radioLinkUpdateType = WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Invalid;
            }
        }

        private void OnMeasurementReport(NORRIRA.Decoder.Messages.L3.MeasurementReport msg)
        {
            // Reports without intra-frequency event results keep the previously stored event ID.
            if (!msg.TryDecodeMessage() || msg.OptionaleventResults == null || msg.OptionaleventResults.OptionalintraFreqEventResults == null)
                return;
            this.eventIdIntraFreqValue = new EventIDIntraFreq?(msg.OptionaleventResults.OptionalintraFreqEventResults.eventID);
        }

        private void OnActiveSetUpdateFailure(NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure msg)
        {
            // A Failure with no pending update is ignored, just as an unmatched Complete is.
            if (!msg.TryDecodeMessage() || this.radioLinkUpdateType == WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Invalid)
                return;
            switch (this.radioLinkUpdateType)
            {
                case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Replacement:
                    // Failure events carry only the mapped cause, not the scrambling codes or
                    // event ID.
                    this.CreateReplacementFailureEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverFailureInformation(WcdmaRadioLinkUpdateComposer.GetSoftHandoverFailureValue(msg.failureCause)));
                    break;
                case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Removal:
                    this.CreateRemovalFailureEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverFailureInformation(WcdmaRadioLinkUpdateComposer.GetSoftHandoverFailureValue(msg.failureCause)));
                    break;
                case WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Addition:
                    this.CreateAdditionFailureEvent(((NORRIRA.DataModel.Message)msg).UtcTime, new SoftHandoverFailureInformation(WcdmaRadioLinkUpdateComposer.GetSoftHandoverFailureValue(msg.failureCause)));
                    break;
            }
            // Only the pending kind is reset here; eventIdIntraFreqValue is kept.
            this.radioLinkUpdateType = WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType.Invalid;
        }

        /// <summary>
        /// Writes all four pending fields together, so values from an earlier update cannot mix
        /// with a new one.
        /// </summary>
        private void SetRadioLinkUpdateValues(WcdmaRadioLinkUpdateComposer.RadioLinkUpdateType radioLinkUpdateValue, NORRIRA.Business.ScramblingCode addedScramblingCodeValue, NORRIRA.Business.ScramblingCode removedScramblingCodeValue, SoftHandoverTypeValue softHandoverTypeValue)
        {
            this.radioLinkUpdateType = radioLinkUpdateValue;
            this.addedScramblingCode = addedScramblingCodeValue;
            this.removedScramblingCode = removedScramblingCodeValue;
            this.softHandoverType = softHandoverTypeValue;
        }

        private static SoftHandoverFailureValue GetSoftHandoverFailureValue(IeFailureCauseWithProtErr errorMessage)
        {
            // Checks the optional causes in a fixed order, and the first one present wins. If both
            // physicalChannelFailure and protocolError are set, the result is
            // PhysicalChannelFailure. When none is set, the result is Unknown.
            return errorMessage.OptionalconfigurationUnsupported != null ? SoftHandoverFailureValue.ConfigurationUnsupported : (errorMessage.OptionalphysicalChannelFailure != null ? SoftHandoverFailureValue.PhysicalChannelFailure : (errorMessage.OptionalincompatibleSimultaneousReconfiguration != null ? SoftHandoverFailureValue.IncompatibleSimultaneousReconfiguration : (errorMessage.OptionalcompressedModeRuntimeError != null ? SoftHandoverFailureValue.CompressedModeRuntimeError : (errorMessage.OptionalprotocolError != null ? SoftHandoverFailureValue.ProtocolError : (errorMessage.OptionalcellUpdateOccurred != null ? SoftHandoverFailureValue.CellUpdateOccurred : (errorMessage.OptionalinvalidConfiguration != null ? SoftHandoverFailureValue.InvalidConfiguration : (errorMessage.OptionalconfigurationIncomplete != null ? SoftHandoverFailureValue.ConfigurationIncomplete : (errorMessage.OptionalunsupportedMeasurement != null ? SoftHandoverFailureValue.UnsupportedMeasurement : SoftHandoverFailureValue.Unknown))))))));
        }
    }
}
