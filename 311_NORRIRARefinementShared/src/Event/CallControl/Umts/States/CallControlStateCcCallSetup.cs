namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Business;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Base state for the call setup phase of the Call Control State Machine.
    /// Failures met in the derived states are reported as blocked calls.
    /// </summary>
    internal abstract class CallControlStateCcCallSetup : CallControlStateDefault, ICallControlBlockingState
    {
        /// <summary>
        /// Gets the correct call block type based on the CC sub-state and NAS context.
        /// </summary>
        /// <param name="context">The CallControlEventContext assocaited with this state machine.</param>
        /// <returns>The correct Block type to use.</returns>
        public abstract CallBlockedType GetBlockType(CallControlEventContext context);
        
        /// <summary>
        /// The block type is computed from the sub-state while it is still current and stored in
        /// the UMTS context. This override does not call the base LeavingState.
        /// </summary>
        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            context.UmtsContext.BlockType = GetBlockType(context);
        }

        /// <summary>
        ///     This method handles CCRelease 3GPP L3 message.
        /// </summary>
        /// <param name="context">The context of the CallControlStateMachine.</param>
        /// <param name="msg">The decoded message in the form of NORRIRA Data Model.</param>
        public override void OnCcRelease(CallControlEventContext context, Release msg)
        {
            // If decoding fails, nothing is done and the state is kept.
            if (msg.TryDecodeMessage())
            {
                int? ccCauseValue = msg.OptionalCause;
                // A missing cause is treated as NormalUnspecified.
                CcCauseValue settingCause = ccCauseValue.HasValue
                                          ? (CcCauseValue)msg.OptionalCause.Value
                                          : CcCauseValue.NormalUnspecified;
                
                // A release counts as blocked only for a non-normal cause. It must also come from
                // the mobile, or carry a cause other than NormalUnspecified. So a network release
                // with no cause never blocks.
                if (!IsNormalCcCauseToEndCall(settingCause) &&
                    (msg.Direction != MessageDirection.FromNetwork || settingCause != CcCauseValue.NormalUnspecified))
                {
                    context.GenerateCallBlocked(msg, this.GetBlockType(context));
                }

                // Every decoded release ends the call, whether or not a block was raised.
                context.SetCurrentState(CallControlStateNull.Instance, msg);
            }
        }

        /// <summary>
        ///     This method handles CCReleaseComplete 3GPP L3 message.
        /// </summary>
        /// <param name="context">The context of the CallControlStateMachine.</param>
        /// <param name="msg">The decoded message in the form of NORRIRA Data Model.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        public override void OnCcReleaseComplete(CallControlEventContext context, ReleaseComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A missing cause defaults to NormalUnspecified, the same as in OnCcRelease.
                // Unlike there, direction plays no part.
                CcCauseValue settingCause = msg.OptionalCause.HasValue ? (CcCauseValue)msg.OptionalCause.Value : CcCauseValue.NormalUnspecified;

                if (!IsNormalCcCauseToEndCall(settingCause))
                {
                    context.GenerateCallBlocked(msg, this.GetBlockType(context));
                }

                context.SetCurrentState(CallControlStateNull.Instance, msg);
            }
        }

        /// <summary>
        ///     This method handles CCDisconnect 3GPP L3 message.
        /// </summary>
        /// <param name="context">The context of the CallControlStateMachine.</param>
        /// <param name="msg">The decoded message in the form of NORRIRA Data Model.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        public override void OnCcDisconnect(CallControlEventContext context, Disconnect msg)
        {
            // If decoding fails, the end time, end cause and state are all left as they are.
            if (msg.TryDecodeMessage())
            {
                // The end time is recorded before the cause is judged, so blocked disconnects also
                // carry it.
                context.CallEndTimestamp = msg.UtcTime;

                // The cause is read directly, with no check for presence.
                CcCauseValue settingCause = (CcCauseValue)msg.cause.CauseValue;

                // A normal cause ends the call cleanly if the mobile sent the disconnect. From the
                // network it must also be neither NormalUnspecified nor InterworkingUnspecified.
                // Anything else is reported as blocked.
                if (IsNormalCcCauseToEndCall(settingCause) &&
                    (msg.Direction == MessageDirection.ToNetwork ||
                     (settingCause != CcCauseValue.NormalUnspecified && settingCause != CcCauseValue.InterworkingUnspecified)))
                {
                    context.CallEndCause = msg.Direction == MessageDirection.ToNetwork ? CallEndCause.ClientEnd : CallEndCause.NetworkEnd;

                    // UserBusy overrides the direction-based end cause.
                    if (settingCause == CcCauseValue.UserBusy)
                    {
                        context.CallEndCause = CallEndCause.Busy;
                    }

                    // The next state follows direction: network disconnects go to
                    // DisconnectIndication, mobile ones to DisconnectRequest.
                    if (msg.Direction != MessageDirection.ToNetwork)
                    {
                        context.SetCurrentState(CallControlStateDisconnectIndication.Instance, msg);
                    }
                    else
                    {
                        context.SetCurrentState(CallControlStateDisconnectRequest.Instance, msg);
                    }
                }
                else
                {
                    context.GenerateCallBlocked(msg, this.GetBlockType(context));
                    context.SetCurrentState(CallControlStateNull.Instance, msg);
                }
            }
        }

        /// <summary>
        /// Any CM service reject during setup is a block, with no inspection of the message.
        /// </summary>
        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
            context.GenerateCallBlocked(input, GetBlockType(context));
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }

        /// <summary>
        ///     This method provides state-specific handling for GSM RR Channel Release message
        /// </summary>
        /// <param name="context">The context of the CallControlStateMachine.</param>
        /// <param name="msg">The decoded message in the form of NORRIRA Data Model.</param>
        public override void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
            // A GSM channel release during setup always blocks and returns to Null.
            context.GenerateCallBlocked(msg, GetBlockType(context));
            context.SetCurrentState(CallControlStateNull.Instance, msg);
        }

        /// <summary>
        /// General handling of MODE for CallControl
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="ie">The Mode information element.</param>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            // Only applies when the service is not UTRAN. A missing, out-of-context or non-WCDMA
            // mode then ends setup as blocked.
            if (!context.UmtsContext.IsUtranService &&
                (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != ModeValue.WCDMA))
            {
                context.GenerateCallBlocked(ie, GetBlockType(context));
                context.SetCurrentState(CallControlStateNull.Instance, ie);
            }
        }

        /// <summary>
        /// General handling of the RRC_STATE IE for CallControl
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The triggered  <see cref="NASeEvent">NASeEvent</see>.</param>
        public override void OnRrcStateChange(CallControlEventContext context, RrcState input)
        {
            // All three must hold: UTRAN service, no CC state support, and RRC going idle.
            if (context.UmtsContext.IsUtranService &&
                !context.UmtsContext.CcStateSupported &&
                context.UmtsContext.RrcStateGoingIdle)
            {
                context.GenerateCallBlocked(input, this.GetBlockType(context));
                context.SetCurrentState(CallControlStateNull.Instance, input);
            }
        }

        /// <summary>
        /// General handling of the CC_STATE IE for CallControl
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="ie">The triggered <see cref="NASeEvent">NASeEvent</see>.</param>
        public override void OnCcStateChange(CallControlEventContext context, CallControlState ie)
        {
            // The base handling runs first. The block check follows only for an in-context CC
            // state of Null.
            base.OnCcStateChange(context, ie);

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == CallControlStateValue.Null)
            {
                context.GenerateCallBlocked(ie, this.GetBlockType(context));
                context.SetCurrentState(CallControlStateNull.Instance, ie);
            }
        }

        /// <summary>
        /// General handling when Rrc Connection Release message is received.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="msg">The received message.</param>
        public override void OnRrcConnectionRelease(CallControlEventContext context, RrcConnectionRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A null release cause means none could be read. Such a release, like a
                // UE-requested one, leaves the state unchanged.
                ReleaseCause? releaseCause = ExtendsRrcConnectionRelease.GetReleaseCause(msg);

                if (releaseCause != null && releaseCause != ReleaseCause.UeRequested)
                {
                    // This uses a fixed block type rather than GetBlockType, so the sub-state does
                    // not affect it.
                    context.GenerateCallBlocked(msg, CallBlockedType.WcdmaRrcConnectionReleaseNonUeRequested);
                    context.SetCurrentState(CallControlStateNull.Instance, msg);
                }
            }
        }

        /// <summary>
        /// A send-key input during setup is treated as a block.
        /// </summary>
        public override void OnSendKey(CallControlEventContext context, IIdentifiable input)
        {
            context.GenerateCallBlocked(input, this.GetBlockType(context));
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }
    }
}
