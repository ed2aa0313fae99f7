namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.DataModel;

    /// <summary>
    /// This is a class following the <i>State Patthern</i> to capture the <i>CallControl</i> behavior when the Call is
    /// in the process of CallInit. CallInit occurs at the beginning of GSM or WCDMA call.
    /// </summary>
    internal abstract class CallControlStateCallInitBase : CallControlStateCcCallSetup
    {
        /// <summary>
        /// Gets the correct block type to use for a call block in this state - based on whether CC_CHANNEL_ACK is received or not.
        /// </summary>
        /// <param name="context">The CallControlEventContext associated with this state machine.</param>
        /// <returns>The block type to be used.</returns>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // This is the default for GSM setups, and for WCDMA once radio bearer setup complete
            // has been seen.
            CallBlockedType blockType = CallBlockedType.WcdmaUeOriginatingCallProtocolFailure;

            // The no-channel-ack type applies only to WCDMA setups that have not yet received
            // radio bearer setup complete.
            if (context.SetupType == NORRIRA.IdentityRepository.RadioTechnology.WCDMA && !context.UmtsContext.RadioBearerSetupCompleteReceived)
            {
                blockType = CallBlockedType.WcdmaTransitionToVoiceWithoutCcChannelAck;
            }

            return blockType;
        }
        

        /// <summary>
        /// During entering CallInit, this method initializes the RadioBearerSetupCompleteReceived flag.
        /// The flag is used to generate correct call blocked type.
        /// </summary>
        /// <param name="context">The CallControlEventContext associated with this state machine.</param>
        /// <param name="input">The message that triggerd the transition.</param>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // The flag is cleared on entry, so a value left from an earlier attempt cannot choose
            // the block type. This override does not call the base EnteringState.
            context.UmtsContext.RadioBearerSetupCompleteReceived = false;
        }
        
        /// <summary>
        /// In the process of call set-up, CallConnect is expected after an alerting.
        /// This method handles the expected events in this state. 
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The typed message for a CC Connect message.</param>
        public override void OnCcConnect(CallControlEventContext context, IIdentifiable input)
        {
            // Connect is accepted without alerting. The call is still reported as set up, but goes
            // straight to Active.
            context.CallDirection = CallDirection.MobileOriginating;
            context.GenerateCallSetup(input, context.CallDirection, CallDomainValue.Cs);
            context.SetCurrentState(CallControlStateActive.Instance, input);
        }

        /// <summary>
        /// In the process of call set-up, CallConnectAcknowledge is expected after an alerting.
        /// This method handles the expected events in this state. 
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The typed message for a CC ConnectAcknowledge message.</param>
        public override void OnCcConnectAcknowledge(CallControlEventContext context, IIdentifiable input)
        {
            // A ConnectAcknowledge is handled exactly like Connect: setup is reported and the
            // state moves to Active.
            this.OnCcConnect(context, input);
        }

        /// <summary>
        /// In the process of call set-up, CCAlerting is expected. 
        /// This method handles the expected events in this state. 
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The typed message for a CC Alerting message.</param>
        public override void OnCcAlerting(CallControlEventContext context, IIdentifiable input)
        {
            // Alerting reports the setup and moves to CallDelivered. Direction is always set to
            // mobile originating in this state.
            context.CallDirection = CallDirection.MobileOriginating;
            context.GenerateCallSetup(input, context.CallDirection, CallDomainValue.Cs);
            context.SetCurrentState(CallControlStateCallDelivered.Instance, input);
        }

        /// <summary>
        ///     This methods handles the RRC Radio Bearer Setup Complete message. This is a sign that
        ///     CCCHANNELACK is received.
        /// </summary>
        /// <param name="context">The context of the CallControlStateMachine.</param>
        /// <param name="input">The message being consumed by NORRIRA Analysis.</param>
        public override void OnRrcRadioBearerSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
            // Only the flag is set, and the state does not change. The flag changes the block type
            // GetBlockType returns for WCDMA setups.
            context.UmtsContext.RadioBearerSetupCompleteReceived = true;
        }
    }
}
