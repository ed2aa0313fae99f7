using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State Connect Request
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Sub-state N7.7</remarks>
    internal sealed class CallControlStateConnectRequest : CallControlStateCcCallSetup
    {
        private static readonly CallControlStateConnectRequest OnlyInstance = new CallControlStateConnectRequest();

        /// <summary>
        /// Gets block type
        /// </summary>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // Also used as the cause when the RRC state fallback below blocks the call.
            return CallBlockedType.CallSetupIncompleteDuringContEst;
        }

        public override void OnCcConnectAcknowledge(CallControlEventContext context, IIdentifiable input)
        {
            context.SetCurrentState(CallControlStateActive.Instance, input, true);
        }

        public override void OnRrcStateChange(CallControlEventContext context, NORRIRA.InformationElement.RrcState input)
        {
            // For some devices, the CC_CONNECT or CC_CONNECT_ACK are not recorded.
            if (!context.UmtsContext.CcStateSupported && context.UmtsContext.RrcStateLeavingCellDch && context.UmtsContext.IsUtranService)
            {
                // Used only when the device does not report CC states. Leaving CELL_DCH on a UTRAN
                // service while still here is taken as a failed setup. The block event is emitted
                // before returning to Null.
                context.GenerateCallBlocked(input, this.GetBlockType(context), CallDomainValue.CircuitSwitched);
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }
        }


        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return OnlyInstance; }
        }
    }
}
