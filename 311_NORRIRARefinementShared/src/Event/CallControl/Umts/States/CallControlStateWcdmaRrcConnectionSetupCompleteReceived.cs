using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State WCDMA RRC Connection Setup Complete Received
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, No Sub-state was specified in the table so considered Null</remarks>
    internal sealed class CallControlStateWcdmaRrcConnectionSetupCompleteReceived : CallControlStateBeforeCcSetup
    {
        private static readonly CallControlStateWcdmaRrcConnectionSetupCompleteReceived OneAndOnlyInstance = new CallControlStateWcdmaRrcConnectionSetupCompleteReceived();

        /// <summary>
        /// This function is called when the mode of operation changes.
        /// If the mode is not connected then the call would be blocked.
        /// Mode Value 3 is Connected mode.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ie"></param>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {

            // Only a valid connected-mode element keeps the state. A null or invalid element, or
            // any other mode, blocks with NoRrcChannelAssigned and returns to Null.
            if ((Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)) && (ie.Value == ModeValue.ConnectedMode))
            {
                // Ignore mode checking    
            }
            else
            {

                context.GenerateCallBlocked(ie, GetBlockType(context), CallDomainValue.CircuitSwitched);
                context.SetCurrentState(CallControlStateNull.Instance, ie, true);
            }
        }
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Marks a WCDMA RRC setup. MT Call Confirmed then reports NoL1Synchronization if no
            // radio bearer setup complete follows.
            context.SetupType = NORRIRA.IdentityRepository.RadioTechnology.RrcWcdmaConnected;
        }

        /// <summary>
        /// Gets block type
        /// </summary>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            return CallBlockedType.NoRrcChannelAssigned;
        }

        /// <summary>
        /// This function is used to generate Call Ended event.
        /// The call is also marked as finished when the Call Ended event is generated.
        /// </summary>
        /// <param name="context">Call Control Context.</param>
        /// <param name="msg">Onject with Rrc Connection Release information.</param>
        public override void OnRrcConnectionRelease(CallControlEventContext context, RrcConnectionRelease msg)
        {
            // A release that cannot be decoded is ignored, and the state is kept.
            if (msg.TryDecodeMessage())
            {
                var releaseCause = msg.GetReleaseCause();
                // Any cause other than Busy is a block with UnableToConnect. Busy, or no cause at
                // all, is a normal end by RRC Connection Release, and the call is marked finished.
                if ((null != releaseCause) && (releaseCause != ReleaseCause.Busy))
                {
                    context.GenerateCallBlocked(msg, CallBlockedType.UnableToConnect, CallDomainValue.CircuitSwitched);
                }
                else
                {
                    context.GenerateCallEnd(CallDomainValue.CircuitSwitched, CallEndType.RrcConnectionRelease);
                    context.CallFinished = true;
                }

                // Both outcomes return to Null, each after emitting its own event.
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }
        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Prevents creating instances outside the singleton
        /// </summary>
        private CallControlStateWcdmaRrcConnectionSetupCompleteReceived()
        {
        }
    }
}
