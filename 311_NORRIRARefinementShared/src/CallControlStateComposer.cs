/*
 * Derives a call control state from uplink layer 3 call control messages, protocol report messages
 * and equipment disconnect events, and hands each new value to the base composer. BaseComposerTask
 * sends each received item to one handler chosen by its message or information element identity.
 * Release and ReleaseComplete set the Null state, Connect and ConnectAcknowledge set the
 * not-applicable-or-unknown state, and Status messages are translated through the uplink table.
 * The GSM and WCDMA protocol report handlers read a state straight from the report, but only while
 * no valid state is held and only when the last RadioTechnology element seen matches the report's
 * technology, so that element must arrive before the report for it to count. Subclasses can switch
 * off the Release, Connect and Status paths by overriding HasModeReportForCallControlState.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Internal;
    using Decoder.Messages.L3;
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;

    /// <summary>
    /// Composer for Uplink Layer 3 Cc State
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.Release)]
    [ComposerDependency(IdentityRepository.MessageIdentity.ReleaseComplete)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.Status)]
    [ComposerDependency(IdentityRepository.MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(IdentityRepository.MessageIdentity.Connect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.ConnectAcknowledge)]
    [ComposerDependency(IdentityRepository.MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class CallControlStateComposer : NORRIRA.InformationElement.CallControlStateComposer
    {
        /// <summary>
        /// Radio Technology UXIE
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Uplink Layer 3 Cc State Table
        /// </summary>
        private static readonly Dictionary<byte, CallControlStateValue> UplinkLayer3CcStateTable = new Dictionary<byte, CallControlStateValue>
        {
            { 0, CallControlStateValue.Null },
            { 1, CallControlStateValue.CallInitiated },
            { 2, CallControlStateValue.MobileOriginatingCallProceeding },
            { 3, CallControlStateValue.CallDelivered },
            { 4, CallControlStateValue.CallPresent },
            { 6, CallControlStateValue.CallReceived },
            { 7, CallControlStateValue.ConnectRequest },
            { 8, CallControlStateValue.MobileTerminatingCallConfirmed },
            { 9, CallControlStateValue.Active },
            { 10, CallControlStateValue.NotApplicableOrNotApplicableOrUnknown },
            { 11, CallControlStateValue.ReleaseRequest },
            { 12, CallControlStateValue.Disconnect },
            { 19, CallControlStateValue.Hold },
            { 26, CallControlStateValue.MultipartyCall },
            { 27, CallControlStateValue.CallPrecedenceProcessing }
        };
        
        /// <summary>
        /// Gets Base ComposerTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive pairs an identity test with a handler. The RadioTechnology branch
                // produces no state and only stores the element in latestRadioTechnology, which
                // the protocol report handlers later compare against. Release is routed to the
                // same handler as ReleaseComplete, and ConnectAcknowledge to the same handler as
                // Connect.
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<Release>(
                            msg => msg.IsMessage(MessageIdentity.Release), 
                            this.OnReleaseComplete), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<ReleaseComplete>(
                            msg => msg.IsMessage(MessageIdentity.ReleaseComplete), 
                            this.OnReleaseComplete), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<Connect>(
                            msg => msg.IsMessage(MessageIdentity.Connect), 
                            this.OnConnect), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<ConnectAcknowledge>(
                            msg => msg.IsMessage(MessageIdentity.ConnectAcknowledge), 
                            this.OnConnect), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<Status>(
                            msg => msg.IsMessage(MessageIdentity.Status), 
                            this.OnStatus), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<GsmProtocolReport>(
                            msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), 
                            this.OnGsmProtocolReport), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<WcdmaProtocolReport>(
                            msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), 
                            this.OnWcdmaProtocolReport), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), 
                            ie => this.latestRadioTechnology = ie), 
                         NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                            this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Checks if call control state exists based on Mode Report information element
        /// </summary>
        /// <returns>Whether Call Control State exists based on Mode Report information element</returns>
        protected virtual bool HasModeReportForCallControlState()
        {
            // Returning false leaves the Release, Connect and Status paths active. An override
            // returning true makes those handlers do nothing, while the protocol report and
            // equipment disconnect paths are not gated by it.
            return false;
        }

        /// <summary>
        /// Event for message with According to User Call Status set to ReleaseComplete
        /// </summary>
        /// <param name="msg">Message of type Message</param>
        private void OnReleaseComplete(DataModel.IIdentifiable msg)
        {
            if (!this.HasModeReportForCallControlState())
            {
                // A released call is reported as Null, and the message's UTC time stamps the new
                // value.
                this.CreateIfChanged(msg.UtcTime, CallControlStateValue.Null);
            }
        }

        /// <summary>
        /// Event for message with According to User Call Status set to Connect
        /// </summary>
        /// <param name="msg">Message of type Message</param>
        private void OnConnect(DataModel.IIdentifiable msg)
        {
            if (!this.HasModeReportForCallControlState())
            {
                // After Connect or ConnectAcknowledge the state is set to the
                // not-applicable-or-unknown value rather than Active.
                this.CreateIfChanged(msg.UtcTime, CallControlStateValue.NotApplicableOrNotApplicableOrUnknown);
            }
        }

        /// <summary>
        /// Occurs upon receiving a Status message
        /// </summary>
        /// <param name="msg">Status message</param>
        private void OnStatus(Status msg)
        {
            // The conditions are checked left to right, so the message is only decoded when no
            // mode report override is in effect. Only transaction identifier 0 is considered, and
            // a decode failure or any other identifier leaves the state unchanged.
            if (!this.HasModeReportForCallControlState() && msg.TryDecodeMessage() && msg.TransactionIdentifier == 0)
            {
                CallControlStateValue? callControlState = ConvertCallControlState(msg.Direction, msg.callState);

                // A null result, from a downlink message or an unmapped uplink value, produces no
                // new state.
                if (callControlState.HasValue)
                {
                    this.CreateIfChanged(msg.UtcTime, callControlState.Value);
                }
            }
        }

        /// <summary>
        /// Converts from layer 3 call state to Call Control state
        /// </summary>
        /// <param name="direction">Message direction</param>
        /// <param name="callState">Layer 3 call state</param>
        /// <returns>Call Control state</returns>
        private static CallControlStateValue? ConvertCallControlState(DataModel.MessageDirection direction, IeCallState callState)
        {
            // The coding standard is tested before the direction, so a call state with any coding
            // standard other than 3 yields the not-applicable-or-unknown value even on a downlink
            // message.
            if (callState.CodingStandard != 3)
            {
                return CallControlStateValue.NotApplicableOrNotApplicableOrUnknown;
            }

            if (direction != DataModel.MessageDirection.Uplink)
            {
                return null;
            }

            CallControlStateValue controlState;

            // Uplink values are looked up in the table. For example, 9 gives Active and 19 gives
            // Hold, while a value absent from the table, such as 5, gives null.
            return UplinkLayer3CcStateTable.TryGetValue(callState.CallStateValue, out controlState) ? controlState : (CallControlStateValue?)null;
        }

        /// <summary>
        /// Occurs upon receiving a WcdmaProtocolReport message
        /// </summary>
        /// <param name="msg">WcdmaProtocolReport message</param>
        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            // Each optional level of the decoded status is checked for null before ccState is
            // read. The report is ignored once a valid call control state is held, so it only
            // fills in a state that is missing or invalid.
            if (msg.TryDecodeMessage() && msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null && msg.OptionaldecoderStatus.OptionalTYPE1.OptionalccState != null && !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCallControlState))
            {
                // A report is used only if the latest RadioTechnology element seen says WCDMA.
                // Before any such element arrives, latestRadioTechnology is null and the report is
                // skipped.
                if (this.latestRadioTechnology != null && this.latestRadioTechnology.Value == IdentityRepository.RadioTechnology.Wcdma)
                {
                    // The raw ccState value is cast directly to CallControlStateValue, without
                    // going through the uplink table used by Status messages.
                    this.CreateIfChanged(msg.UtcTime, (CallControlStateValue)msg.OptionaldecoderStatus.OptionalTYPE1.OptionalccState.value);
                }
            }
        }

        /// <summary>
        /// Occurs upon receiving a GsmProtocolReport message
        /// </summary>
        /// <param name="msg">GsmProtocolReport message</param>
        private void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            // Same checks as the WCDMA handler, but here the decoder status sits under the
            // message's contents member.
            if (msg.TryDecodeMessage() && msg.contents.OptionaldecoderStatus != null && msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null && msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalccState != null && !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCallControlState))
            {
                // The report only applies when the latest radio technology is GSM.
                if (this.latestRadioTechnology != null && this.latestRadioTechnology.Value == IdentityRepository.RadioTechnology.Gsm)
                {
                    this.CreateIfChanged(msg.UtcTime, (CallControlStateValue)msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalccState.value);
                }
            }
        }

        /// <summary>
        /// Event for equipment disconnect
        /// </summary>
        /// <param name="ie">Equipment Disconnect UXIE</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An equipment disconnect marks the state as out of context at the element's time,
            // regardless of HasModeReportForCallControlState or of any state already held.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
