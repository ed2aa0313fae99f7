/*
 * Tracks the GSM timeslot the mobile is using, fed by decoded layer-3 messages and internal
 * information elements. One choice task routes each input to a handler. Channel-description
 * handlers pass their timeslot number to the base class's CreateIfChanged, while Mode changes and
 * failed restores call CreateOutOfContext. Assignment and handover commands save the last valid
 * timeslot before switching, and the matching failure messages apply that saved value again. The
 * class also keeps the latest uplink and downlink timeslot-used elements, the latest BCCH ARFCN
 * and the intersystem handover flag for subclasses, and clears the BCCH-changed flag after each
 * message input is composed.
 */
namespace NORRIRA.Refinement.Shared.ServingChannel
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using HandoverFromUtranFailure = NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;
    using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
    using NORRIRA.Refinement.Composer;

    #endregion Using Directives

    // Every identity that a task in BaseComposerTask filters on is declared here, so adding a task
    // without its matching attribute would leave its identity out of the declared dependencies.
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.ChannelModeModifyAcknowledge)]
    [ComposerDependency((InformationElementIdentity)InternalInformationElementClassIdentity.Mode)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.HandoverFailure)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.HandoverFromUtranFailure)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.ChannelModeModify)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.ImmediateAssignment)]
    [ComposerDependency((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.AssignmentCommandGsmTimeslotUsedUplink)]
    [ComposerDependency((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.AssignmentCommandGsmTimeslotUsedDownlink)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.HandoverCommand)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.AssignmentFailure)]
    [ComposerDependency((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.IntersystemHandoverInProgress)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.SynchronizationChannelInformation)]
    [ComposerDependency((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.GsmArfcnBcch)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.ImmediateAssignmentExtended)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.FrequencyRedefinition)]
    [ComposerDependency((MessageIdentity)ApplicationMessageClassIdentity.AssignmentCommand)]
    public abstract class GsmTimeslotComposer : NORRIRA.InformationElement.GsmTimeslotComposer
    {
        /// <summary>
        /// Holds whatever the last IntersystemHandoverInProgress element carried; it stays false
        /// until one arrives and is exposed read-only to subclasses.
        /// </summary>
        private bool intersystemHandoverInProgress;
        /// <summary>
        /// Null means no valid timeslot was known when the last assignment or handover command
        /// arrived, which makes a later failure mark the composer out of context instead of
        /// restoring a timeslot.
        /// </summary>
        private System.Nullable<byte> fallbackTimeslot;
        private NORRIRA.InformationElement.GsmTimeslotUsedUplink currentTimeslotUsedUplink;
        private NORRIRA.InformationElement.GsmTimeslotUsedDownlink currentTimeslotUsedDownlink;
        private NORRIRA.InformationElement.GsmArfcnBcch latestGsmArfcnBcch;
        /// <summary>
        /// Set by every BCCH element and cleared only in OnFinalCompose2 when the composed input is
        /// a message.
        /// </summary>
        private bool isGsmArfcnBcchChangedWithMessage;

        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The array size must equal the number of filled slots, because any slot left
                // unfilled would hand a null task to Choice.
                IComposerTask[] tasks = new IComposerTask[15];
                // Each predicate narrows the typed input to one identity, so other inputs of the
                // same type never reach this handler.
                tasks[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmTimeslotUsedUplink>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.AssignmentCommandGsmTimeslotUsedUplink),
                    this.OnGsmTimeslotUsedUplink);
                tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmTimeslotUsedDownlink>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.AssignmentCommandGsmTimeslotUsedDownlink),
                    this.OnGsmTimeslotUsedDownlink);
                tasks[2] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InternalInformationElementClassIdentity.Mode),
                    this.OnMode);
                tasks[3] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.IntersystemHandoverInProgress>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.IntersystemHandoverInProgress),
                    this.OnIntersystemHandoverInProgress);
                tasks[4] = ComposerTaskBuilder.Receive<ImmediateAssignment>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.ImmediateAssignment),
                    this.OnImmediateAssignmentMessage);
                tasks[5] = ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.ImmediateAssignmentExtended),
                    this.OnImmediateAssignmentExtendedMessage);
                tasks[6] = ComposerTaskBuilder.Receive<FrequencyRedefinition>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.FrequencyRedefinition),
                    this.OnFrequencyRedefinitionMessage);
                tasks[7] = ComposerTaskBuilder.Receive<AssignmentCommand>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.AssignmentCommand),
                    this.OnAssignmentCommandMessage);
                tasks[8] = ComposerTaskBuilder.Receive<AssignmentFailure>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.AssignmentFailure),
                    this.OnAssignmentFailureMessage);
                tasks[9] = ComposerTaskBuilder.Receive<HandoverCommand>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.HandoverCommand),
                    this.OnHandoverCommandMessage);
                tasks[10] = ComposerTaskBuilder.Receive<HandoverFailure>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.HandoverFailure),
                    this.OnHandoverFailureMessage);
                tasks[11] = ComposerTaskBuilder.Receive<HandoverFromUtranFailure>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.HandoverFromUtranFailure),
                    this.OnHandoverFromUtranFailureMessage);
                tasks[12] = ComposerTaskBuilder.Receive<ChannelModeModify>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.ChannelModeModify),
                    this.OnChannelModeModifyMessage);
                tasks[13] = ComposerTaskBuilder.Receive<ChannelModeModifyAcknowledge>(
                    msg => msg.IsMessage((MessageIdentity)ApplicationMessageClassIdentity.ChannelModeModifyAcknowledge),
                    this.OnChannelModeModifyAcknowledgeMessage);
                tasks[14] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmArfcnBcch>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InternalDecoderInformationElementClassIdentity.GsmArfcnBcch),
                    this.OnGsmArfcnBcch);
                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// Holds the last uplink element exactly as received, with no validity check; only
        /// OnGsmTimeslotUsedUplink assigns it.
        /// </summary>
        protected NORRIRA.InformationElement.GsmTimeslotUsedUplink CurrentTimeslotUsedUplink
        {
            get
            {
                return this.currentTimeslotUsedUplink;
            }
            private set
            {
                this.currentTimeslotUsedUplink = value;
            }
        }

        protected NORRIRA.InformationElement.GsmTimeslotUsedDownlink CurrentTimeslotUsedDownlink
        {
            get
            {
                return this.currentTimeslotUsedDownlink;
            }
            private set
            {
                this.currentTimeslotUsedDownlink = value;
            }
        }

        protected NORRIRA.InformationElement.GsmArfcnBcch LatestGsmArfcnBcch
        {
            get
            {
                return this.latestGsmArfcnBcch;
            }
            private set
            {
                this.latestGsmArfcnBcch = value;
            }
        }

        /// <summary>
        /// Has no setter, so it can only change through OnIntersystemHandoverInProgress.
        /// </summary>
        protected bool IsIntersystemHandoverInProgress
        {
            get
            {
                return this.intersystemHandoverInProgress;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the BCCH was changed by a message that also caused an OOC on the composer.
        /// </summary>
        protected bool IsGsmArfcnBcchChangedWithMessage
        {
            get
            {
                return this.isGsmArfcnBcchChangedWithMessage;
            }
            private set
            {
                this.isGsmArfcnBcchChangedWithMessage = value;
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base class runs first, and the flag is reset afterwards. A BCCH change therefore
            // stays flagged through the composition of the input that carried it. Information
            // element inputs leave the flag as it is.
            base.OnFinalCompose2(producerInput);
            if (producerInput.IsMessage())
            {
                this.IsGsmArfcnBcchChangedWithMessage = false;
            }
        }

        private void OnIntersystemHandoverInProgress(NORRIRA.InformationElement.IntersystemHandoverInProgress ie)
        {
            // The value is copied without checking IsValid, unlike OnMode.
            this.intersystemHandoverInProgress = ie.Value;
        }

        private void OnGsmTimeslotUsedUplink(NORRIRA.InformationElement.GsmTimeslotUsedUplink ie)
        {
            this.CurrentTimeslotUsedUplink = ie;
        }

        private void OnGsmTimeslotUsedDownlink(NORRIRA.InformationElement.GsmTimeslotUsedDownlink ie)
        {
            this.CurrentTimeslotUsedDownlink = ie;
        }

        private void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            // Invalid Mode elements are ignored entirely, so they neither mark the composer out of
            // context nor change any state.
            if (!ie.IsValid())
            {
                return;
            }

            // Both Handover and Serving mark the current timeslot out of context at the element's
            // time. Any other mode value leaves it untouched.
            if (ie.Value == NORRIRA.Business.ModeValue.Handover)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value == NORRIRA.Business.ModeValue.Serving)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            // The addressed-to-mobile flag defaults to false when the context lacks it, so
            // undecodable messages and messages for other mobiles change nothing.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(NORRIRA.Decoder.Framework.DecoderContextInformationBoolean.IsAddressedToMobile, false))
            {
                if (msg.OptionalChanDesc != null)
                {
                    this.OnIeChannelDescription(msg.OptionalChanDesc, msg.UtcTime);
                }

                // When both descriptions are present, each is applied in turn, so the packet
                // channel's timeslot is applied last.
                if (msg.OptionalPacketChanDesc != null)
                {
                    this.OnIePacketChannelDescription(msg.OptionalPacketChanDesc, msg.UtcTime);
                }
            }
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private void OnImmediateAssignmentExtendedMessage(ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(NORRIRA.Decoder.Framework.DecoderContextInformationBoolean.IsAddressedToMobile, false))
            {
                // The context value picks which of the two channel descriptions belongs to this
                // mobile. It defaults to 0 when absent, and 0 or any value other than 1 or 2
                // selects neither description.
                uint addressedChannel = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.AddressedChannelDescription, 0U);
                switch (addressedChannel)
                {
                    case 1:
                        this.OnIeChannelDescription(msg.ChanDesc1, msg.UtcTime);
                        break;
                    case 2:
                        this.OnIeChannelDescription(msg.ChanDesc2, msg.UtcTime);
                        break;
                }
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The fallback is stored before the new description is applied, so the value saved
                // is the timeslot in use before this command.
                this.StoreFallback();
                this.OnIeChannelDescription2(msg.FirstChannelDescriptionAfterTime, msg.UtcTime);
            }
        }

        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            // No decoding is needed here. The saved fallback is not cleared, so a repeated failure
            // applies the same timeslot again.
            this.RestoreFallback(msg.UtcTime);
        }

        private void OnHandoverFromUtranFailureMessage(HandoverFromUtranFailure msg)
        {
            this.RestoreFallback(msg.UtcTime);
        }

        private void OnChannelModeModifyMessage(ChannelModeModify msg)
        {
            // The timeslot comes from the message's channel description, which is applied the same
            // way as the acknowledgement below.
            if (msg.TryDecodeMessage())
            {
                this.OnIeChannelDescription2(msg.ChannelDescription, msg.UtcTime);
            }
        }

        private void OnChannelModeModifyAcknowledgeMessage(ChannelModeModifyAcknowledge msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.OnIeChannelDescription2(msg.ChannelDescription, msg.UtcTime);
            }
        }

        private void OnFrequencyRedefinitionMessage(FrequencyRedefinition msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the commands, FrequencyRedefinition stores no fallback, so a later
                // failure restores the value saved by the last assignment or handover command.
                this.OnIeChannelDescription(msg.ChannelDescription, msg.UtcTime);
            }
        }

        private void OnAssignmentCommandMessage(AssignmentCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The old timeslot is stored first, as in OnHandoverCommandMessage, so an
                // AssignmentFailure can return to it.
                this.StoreFallback();
                this.OnIeChannelDescription2(msg.DescFirstChannelAfterTime, msg.UtcTime);
            }
        }

        private void OnAssignmentFailureMessage(AssignmentFailure msg)
        {
            this.RestoreFallback(msg.UtcTime);
        }

        private void OnIeChannelDescription(IeChannelDescription ie, UtcTime utcTime)
        {
            // Only the timeslot number tn is used; the other fields of the description are
            // ignored.
            base.CreateIfChanged(utcTime, ie.tn);
        }

        private void OnIePacketChannelDescription(IePacketChannelDescription ie, UtcTime utcTime)
        {
            // Packet channel descriptions expose their timeslot as Timeslot rather than tn, but
            // feed the same CreateIfChanged path.
            base.CreateIfChanged(utcTime, ie.Timeslot);
        }

        private void OnIeChannelDescription2(NORRIRA.Decoder.Messages.L3.IeChannelDescription2 ie, UtcTime utcTime)
        {
            base.CreateIfChanged(utcTime, ie.tn);
        }

        private void OnGsmArfcnBcch(NORRIRA.InformationElement.GsmArfcnBcch ie)
        {
            // The element is kept for subclasses, and the flag records that a BCCH value arrived
            // before the next message composition cleared it.
            this.LatestGsmArfcnBcch = ie;
            this.IsGsmArfcnBcchChangedWithMessage = true;
        }

        private void StoreFallback()
        {
            // The fallback is cleared first so that a value saved by an earlier command is not
            // reused when no valid timeslot is known now.
            this.fallbackTimeslot = default(System.Nullable<byte>);
            if (base.LatestGsmTimeslot != null && base.LatestGsmTimeslot.IsValid())
            {
                // Example: if the latest timeslot is valid with value 3, fallbackTimeslot becomes
                // 3, and a later failure calls CreateIfChanged(time, 3).
                this.fallbackTimeslot = base.LatestGsmTimeslot.Value;
            }
        }

        private void RestoreFallback(NORRIRA.DataModel.UtcTime time)
        {
            // A failure that arrives with no command before it, or after a command that found no
            // valid timeslot, takes the else branch.
            if (this.fallbackTimeslot.HasValue)
            {
                base.CreateIfChanged(time, this.fallbackTimeslot.Value);
            }
            else
            {
                // Without a saved timeslot, the current one cannot be recovered, so the composer
                // is marked out of context at the failure's time.
                base.CreateOutOfContext(time);
            }
        }
    }
}
