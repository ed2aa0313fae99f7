/*
 * Sits between a GSM RR connection's end and the Null state: it waits for a channel release and
 * keeps every other handler from the shared base.
 */
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateGsmRrTearDown : CallControlStateBaseNull
    {
        /// <summary>
        /// Single shared instance; the private constructor allows no others.
        /// </summary>
        private static readonly CallControlStateGsmRrTearDown TheInstance = new CallControlStateGsmRrTearDown();

        private CallControlStateGsmRrTearDown()
        { }

        internal static ICallControlStateUmts Instance
        {
            get
            {
                return TheInstance;
            }
        }

        public override void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
            // Channel release moves to Null, passing false.
            context.SetCurrentState(CallControlStateNull.Instance, msg, false);
        }
    }
}
