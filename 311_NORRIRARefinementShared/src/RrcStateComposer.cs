/*
 * Tracks the WCDMA RRC state from decoded RRC messages and the current radio technology. It
 * reports a new state through CreateIfChanged, or through CreateOutOfContext when the state no
 * longer applies; both are inherited members. The constructor fills a table that maps each message
 * identity to a handler. SharedComposerTask sends each radio-technology element to
 * OnRadioTechnology, and each message whose identity is in that table to OnMessage, which looks up
 * the handler and calls it. Setup, reconfiguration and release messages first save the latest
 * in-context state as a fallback. A later Complete message clears that fallback, and a later
 * Failure message reapplies it.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes RrcState information element from messages and radio technology information elements.
    /// </summary>
    [ComposerDependency(MessageIdentity.RRC_ConnectionSetup)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.RRC_PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RRC_TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RRC_HandoverToUtranComplete)]
    [ComposerDependency(MessageIdentity.RRC_HandoverFromUtranFailure)]
    [ComposerDependency(MessageIdentity.RRC_ConnectionSetupComplete)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerSetupComplete)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerRecfigurationComplete)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerReleaseComplete)]
    [ComposerDependency(MessageIdentity.RRC_PhysicalChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.RRC_TransportChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerSetupFailure)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RRC_RadioBearerReleaseFailure)]
    [ComposerDependency(MessageIdentity.RRC_PhysicalChannelReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RRC_TransportChannelReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RRC_SystemInformationBlockType1)]
    [ComposerDependency(MessageIdentity.RRC_MeasurementReport)]
    [ComposerDependency(MessageIdentity.RRC_CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RRC_CellUpdateConfirmCCCH)]
    [ComposerDependency(MessageIdentity.INTERNAL_WCDMA_PROTOCOL_REPORT)]
    [ComposerDependency(InformationElementIdentity.CURRENT_RADIO_TECHNOLOGY)]
    public abstract class RrcStateComposer : NORRIRA.InformationElement.RrcStateComposer
    {
        // Maps each handled message identity to its handler. The keys also decide which messages
        // SharedComposerTask accepts, so a message with no entry here never reaches any handler.
        private readonly Dictionary<MessageIdentity, Action<IIdentifiable>> messageHandlerFunctions;

        // RRC state from the last RRC connection setup that decoded and was addressed to this
        // device. It stays null until such a setup arrives, and each later qualifying setup
        // replaces it.
        private RRC_StateIndicator? rrcConnectionSetupRrcState;

        // Time of that setup, compared with the setup-complete time to apply the 1500 ms window.
        private UtcTime rrcConnectionSetupUtcTime;
        
        // State that was in force before a pending procedure changed it, kept so a failure message
        // can roll back. Completion, restore and Reset all set it to null.
        private RrcStateValue? fallbackRrcStateValue;

        // Last radio technology element received, stored even when it is out of context; IsUtran
        // treats an entry that fails IsNotNullAndIsValid as not UTRAN.
        private RadioTechnology mRadioTechnology;

        // The indexer adds a new entry or overwrites an existing one, so a derived class can
        // replace a handler set in this constructor. Because the dictionary keys gate
        // SharedComposerTask, registering a new identity here also makes the composer accept that
        // message.
        protected void AdddMessageHandlerAction(MessageIdentity messageIdentity, Action<IIdentifiable> callBackAction)
        {
            messageHandlerFunctions[messageIdentity] = callBackAction;
        }

        protected RrcStateComposer()
        {
            messageHandlerFunctions = new Dictionary<MessageIdentity, Action<IIdentifiable>>();
            
            // WCDMA Common Messages handled in base class
            //--------------------------------------------
            messageHandlerFunctions[MessageIdentity.RRC_PhysicalChannelReconfiguration] = OnPhysicalChannelReconfiguration;
            // Every procedure's Complete and Failure messages share the same two handlers, which
            // act on the single fallback slot no matter which procedure is closing.
            messageHandlerFunctions[MessageIdentity.RRC_PhysicalChannelReconfigurationComplete] = OnRrcProcedureComplete;
            messageHandlerFunctions[MessageIdentity.RRC_PhysicalChannelReconfigurationFailure] = OnRrcProcedureFailure;
            messageHandlerFunctions[MessageIdentity.RRC_SystemInformationBlockType1] = OnRrcSystemInformationBlock1;
            messageHandlerFunctions[MessageIdentity.INTERNAL_WCDMA_PROTOCOL_REPORT] = OnWcdmaProtocolReport;
            
            // Messages without button in NORRIRA cella - but still needed for decoder
            //---------------------------------------------------------------------
            messageHandlerFunctions[MessageIdentity.RRC_MeasurementReport] = OnMeasurementReport;
            messageHandlerFunctions[MessageIdentity.RRC_CellUpdateConfirm] = OnCellUpdateConfirm;
            messageHandlerFunctions[MessageIdentity.RRC_CellUpdateConfirmCCCH] = OnCellUpdateConfirmCcch;
            
            // Messages only on multi rat
            //---------------------------
            messageHandlerFunctions[MessageIdentity.RRC_ConnectionSetup] = OnRrcConnectionSetup;
            messageHandlerFunctions[MessageIdentity.RRC_ConnectionSetupComplete] = OnRrcConnectionSetupCompleteMessage;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerSetup] = OnRadioBearerSetup;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerSetupComplete] = OnRrcProcedureComplete;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerSetupFailure] = OnRrcProcedureFailure;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerReconfiguration] = OnRadioBearerReconfiguration;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerRecfigurationComplete] = OnRrcProcedureComplete;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerReconfigurationFailure] = OnRrcProcedureFailure;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerRelease] = OnRadioBearerRelease;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerReleaseComplete] = OnRrcProcedureComplete;
            messageHandlerFunctions[MessageIdentity.RRC_RadioBearerReleaseFailure] = OnRrcProcedureFailure;
            messageHandlerFunctions[MessageIdentity.RRC_TransportChannelReconfiguration] = OnTransportChannelReconfiguration;
            messageHandlerFunctions[MessageIdentity.RRC_TransportChannelReconfigurationComplete] = OnRrcProcedureComplete;
            messageHandlerFunctions[MessageIdentity.RRC_TransportChannelReconfigurationFailure] = OnRrcProcedureFailure;
            messageHandlerFunctions[MessageIdentity.RRC_HandoverToUtranComplete] = OnHandoverToUtranComplete;
            messageHandlerFunctions[MessageIdentity.RRC_HandoverFromUtranFailure] = OnHandoverFromUtranFailure;
        }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The message predicate checks the dictionary each time an element arrives, so
                // handlers registered after construction are still matched. Each get builds a new
                // task.
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.CURRENT_RADIO_TECHNOLOGY),
                            OnRadioTechnology),
                        ComposerTaskBuilder.Receive<IIdentifiable>(
                            iid => iid.IsMessage() && messageHandlerFunctions.ContainsKey((MessageIdentity)iid.IdentityValue),
                            OnMessage));
            }
        }

        protected RadioTechnology CurrentRadioTechnology
        {
            get { return mRadioTechnology; }
            private set { mRadioTechnology = value; }
        }

        private void OnMessage(IIdentifiable iid)
        {
            // The receive predicate has already confirmed that the key exists, so this lookup does
            // not throw for messages routed through SharedComposerTask.
            messageHandlerFunctions[(MessageIdentity)iid.IdentityValue](iid);
        }
        
        private void OnRrcConnectionSetup(IIdentifiable iid)
        {
            var rrcConnectionSetup = iid as RrcConnectionSetup;
            
            if (rrcConnectionSetup != null 
                && rrcConnectionSetup.TryDecodeMessage() 
                && rrcConnectionSetup.IsMessageToThisMs())
            {
                // Only the state and time are stored here; nothing is emitted until the matching
                // setup-complete message arrives.
                rrcConnectionSetupRrcState = rrcConnectionSetup.GetRrcState();
                rrcConnectionSetupUtcTime = rrcConnectionSetup.UtcTime;
            }
        }

        // HACK:
        // This is a hack for multirat devices that do not log recfiguration for reselection. So we use this
        // message to approximate the actual cell reselection
        private void OnRrcConnectionSetupCompleteMessage(IIdentifiable iid)
        {
            var rrcConnectionSetupComplete = iid as RrcConnectionSetupComplete;

            if (rrcConnectionSetupComplete != null
                && rrcConnectionSetupComplete.UtcTime != null
                && rrcConnectionSetupRrcState.HasValue)
            {
                // The stored setup state is not cleared after use, so a later setup-complete
                // within the window applies the same state again.
                var rrcState = rrcConnectionSetupRrcState.Value.GetRrcStateValue();

                // Example: a setup at 10.000 s and a complete at 11.200 s give 1.2 s, so the state
                // is emitted. A complete at 11.600 s gives 1.6 s and is ignored.
                if (rrcConnectionSetupComplete.UtcTime - rrcConnectionSetupUtcTime
                    < TimeSpan.FromMilliseconds(1500))
                {
                    CreateIfChanged(rrcConnectionSetupComplete.UtcTime, rrcState);
                }
            }
        }
        
        private void OnRadioBearerSetup(IIdentifiable iid)
        {
            var referencedIe = iid as RadioBearerSetup;

            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Saves the current state before the new one overwrites it. This runs even when
                // the message carries no state indicator.
                UpdateFallbackRrcState();

                // The conversion returns null when the message has no state indicator; in that
                // case only the fallback is updated.
                var rrcState = ConvertL3RrcStateToEnum(referencedIe.GetRrcState());

                if (rrcState.HasValue)
                {
                    CreateIfChanged(referencedIe.UtcTime, rrcState.Value);
                }
            }
        }

        private void OnRadioBearerReconfiguration(IIdentifiable iid)
        {
            var referencedIe = iid as RadioBearerReconfiguration;

            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Same save-then-apply order as OnRadioBearerSetup, so a failure message can
                // return to the state that held before this reconfiguration.
                UpdateFallbackRrcState();
                var rrcStateIndicator = referencedIe.GetRrcState();

                if (rrcStateIndicator.HasValue)
                {
                    var rrcState = rrcStateIndicator.Value.GetRrcStateValue();
                    CreateIfChanged(referencedIe.UtcTime, rrcState);
                }
            }
        }
        
        private void OnRadioBearerRelease(IIdentifiable iid)
        {
            var releaseMessage = iid as RadioBearerRelease;

            if (releaseMessage == null)
            {
                return;
            }

            if (!releaseMessage.TryDecodeMessage())
            {
                return;
            }

            // The fallback is saved only after the message decodes, and before the check for a
            // state indicator.
            UpdateFallbackRrcState();
            
            var rrcStateIndicator = releaseMessage.GetRrcState();

            if (!rrcStateIndicator.HasValue)
            {
                return;
            }
            
            var rrcState = rrcStateIndicator.Value.GetRrcStateValue();
            CreateIfChanged(releaseMessage.UtcTime, rrcState);
        }

        private void OnPhysicalChannelReconfiguration(IIdentifiable iid)
        {
            var referencedIe = iid as PhysicalChannelReconfiguration;

            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Saving before CreateIfChanged matters: after that call, LatestRrcState would
                // hold the new state rather than the one to roll back to.
                UpdateFallbackRrcState();
                
                var rrcStateIndicator = referencedIe.GetRrcState();

                if (rrcStateIndicator.HasValue)
                {
                    var rrcState = rrcStateIndicator.Value.GetRrcStateValue();

                    CreateIfChanged(referencedIe.UtcTime, rrcState);
                }
            }
        }

        private void OnTransportChannelReconfiguration(IIdentifiable iid)
        {
            var referencedIe = iid as TransportChannelReconfiguration;
            
            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Follows the same save-then-apply sequence as the other reconfiguration handlers.
                UpdateFallbackRrcState();
                
                var rrcStateIndicator = referencedIe.GetRrcState();

                if (rrcStateIndicator.HasValue)
                {
                    var rrcState = rrcStateIndicator.Value.GetRrcStateValue();

                    CreateIfChanged(referencedIe.UtcTime, rrcState);
                }
            }
        }
        
        private void UpdateFallbackRrcState()
        {
            // When the latest state is missing or out of context, any earlier fallback is left in
            // place rather than cleared, so an older saved state can survive.
            if (DomainInformationElement.IsNotNullAndInContext(LatestRrcState))
            {
                fallbackRrcStateValue = LatestRrcState.Value;
            }
        }

        private void OnRrcProcedureComplete(IIdentifiable iid)
        {
            // Accepts any DecodedMessage, since the Complete messages of all procedures are routed
            // here.
            var procedureCompleteIe = iid as DecodedMessage;
            
            if (procedureCompleteIe != null)
            {
                if (procedureCompleteIe.TryDecodeMessage())
                {
                    // The procedure succeeded, so no rollback will be needed.
                    ResetFallbackRrcState();
                }
            }
        }

        private void ResetFallbackRrcState()
        {
            fallbackRrcStateValue = null;
        }

        /// <summary>
        /// Drops the fallback RRC state (written: 064's MIVOTO composer resets on activation).
        /// </summary>
        protected void Reset()
        {
            // Same effect as a decoded Complete message: after this call, a following failure
            // message emits nothing.
            ResetFallbackRrcState();
        }
        
        private void OnRrcProcedureFailure(IIdentifiable iid)
        {
            var procedureFailureIe = iid as DecodedMessage;

            if (procedureFailureIe == null || !procedureFailureIe.TryDecodeMessage())
            {
                return;
            }

            // Uses the failure message's own time as the moment the earlier state applies again.
            RestoreFallbackRrcState(procedureFailureIe.UtcTime);
        }

        private void RestoreFallbackRrcState(UtcTime utcTime)
        {
            if (fallbackRrcStateValue.HasValue)
            {
                // Example: the state is X when a reconfiguration to Y arrives, so X is saved and Y
                // is emitted. A failure then emits X at the failure time, and clearing the
                // fallback means a second failure emits nothing.
                CreateIfChanged(utcTime, fallbackRrcStateValue.Value);

                ResetFallbackRrcState();
            }
        }

        private void OnHandoverToUtranComplete(IIdentifiable iid)
        {
            var referencedIe = iid as HandoverToUtranComplete;

            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Neither handover handler touches the fallback; both set ConnectedCellDch
                // directly.
                CreateIfChanged(referencedIe.UtcTime, RrcStateValue.ConnectedCellDch);
            }
        }

        private void OnHandoverFromUtranFailure(IIdentifiable iid)
        {
            var referencedIe = iid as NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;

            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                CreateIfChanged(referencedIe.UtcTime, RrcStateValue.ConnectedCellDch);
            }
        }

        private void OnRrcSystemInformationBlock1(IIdentifiable iid)
        {
            var referencedIe = iid as RrcSystemInformationBlock1;

            if (referencedIe == null)
            {
                return;
            }

            // Idle is assumed only when no valid state exists yet. This check uses
            // IsNotNullAndIsValid, while OnMeasurementReport uses IsNotNullAndInContext.
            if (referencedIe.TryDecodeMessage() && DomainInformationElement.IsNotNullAndIsValid(LatestRrcState) == false)
            {
                CreateIfChanged(referencedIe.UtcTime, RrcStateValue.IdleCell);    
            }
        }

        private void OnCellUpdateConfirm(IIdentifiable iid)
        {
            var message = iid as CellUpdateConfirm;
            
            if (message != null && message.TryDecodeMessage())
            {
                // Unlike the CCCH variant below, this handler does not check IsMessageToThisMs.
                var rrcStateIndicator = message.GetRrcState();

                if (rrcStateIndicator.HasValue) 
                {
                    CreateIfChanged(message.UtcTime, rrcStateIndicator.Value.GetRrcStateValue());
                }
            }
        }

        private void OnCellUpdateConfirmCcch(IIdentifiable iid)
        {
            var referencedIe = iid as CellUpdateConfirmCcch;
            
            // Only messages that decode and are addressed to this device can change the state.
            if (referencedIe != null
                && referencedIe.TryDecodeMessage()
                && referencedIe.IsMessageToThisMs())
            {
                var rrcState = ConvertL3RrcStateToEnum(referencedIe.GetRrcState());

                if (rrcState.HasValue)
                {
                    CreateIfChanged(referencedIe.UtcTime, rrcState.Value);
                }
            }
        }

        private void OnWcdmaProtocolReport(IIdentifiable iid)
        {
            var referencedIe = iid as WcdmaProtocolReport;
            if (referencedIe != null && referencedIe.TryDecodeMessage())
            {
                // Three cases. A decoder status holding a state byte at or above the IdleCell
                // value is cast straight to RrcStateValue. A decoder status with a lower or
                // missing state, together with an equipment-connect part, marks the state out of
                // context. No TYPE1 decoder status, together with an equipment-disconnect part,
                // also marks it out of context.
                if (referencedIe.OptionaldecoderStatus != null && referencedIe.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    var decoderStatusTYPE1 = referencedIe.OptionaldecoderStatus.OptionalTYPE1;

                    if (decoderStatusTYPE1.OptionalrrcState != null
                        && decoderStatusTYPE1.OptionalrrcState.value >= (byte)RrcStateValue.IdleCell)
                    {
                        // The cast relies on the byte matching RrcStateValue's numeric values; a
                        // byte below IdleCell never reaches this line.
                        RrcStateValue rrcState = (RrcStateValue)decoderStatusTYPE1.OptionalrrcState.value;

                        CreateIfChanged(referencedIe.UtcTime, rrcState);
                    }
                    else if (referencedIe.OptionalequipmentConnect != null)
                    {
                        CreateOutOfContext(referencedIe.UtcTime);
                    }
                }
                else if (referencedIe.OptionalequipmentDisconnect != null)
                {
                    CreateOutOfContext(referencedIe.UtcTime);
                }
            }
        }

        private static RrcStateValue? ConvertL3RrcStateToEnum(RRC_StateIndicator? rrcStateIndicator)
        {
            // Returns null when the indicator is absent, so callers can skip emitting a state.
            if (rrcStateIndicator.HasValue)
            {
                return rrcStateIndicator.Value.GetRrcStateValue();
            }
            
            return null;
        }
        
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The state is marked out of context only when the technology moves from UTRAN to an
            // in-context technology that is not UTRAN. If the previous technology was not UTRAN,
            // nothing is emitted.
            if (IsUtran(CurrentRadioTechnology) && DomainInformationElement.IsNotNullAndInContext(ie))
            {
                if (IsUtran(ie) == false)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            // Stored unconditionally, even when out of context, so the next transition check
            // compares against this element.
            CurrentRadioTechnology = ie;
        }

        private void OnMeasurementReport(IIdentifiable iid)
        {
            // The report is never decoded; only its type and time are used to infer
            // ConnectedCellDch, and only while no in-context state exists and the current
            // technology is UTRAN.
            if (DomainInformationElement.IsNotNullAndInContext(LatestRrcState) == false 
                && IsUtran(CurrentRadioTechnology) == true)
            {
                MeasurementReport message = iid as MeasurementReport;
                if (message != null)
                {
                    CreateIfChanged(message.UtcTime, RrcStateValue.ConnectedCellDch);
                }
            }
        }

        private static bool IsUtran(RadioTechnology ie)
        {
            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                // Both the Utran and UtranFdd values count as UTRAN; any element that fails
                // IsNotNullAndIsValid yields false.
                return ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Utran || ie.Value == NORRIRA.IdentityRepository.RadioTechnology.UtranFdd;
            }
            
            return false;
        }
    }
}
