/*
 * Holds the call after a normal disconnect started by the mobile, and adds one reaction to the
 * inherited after-disconnect handling: a send key press.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateDisconnectRequest : CallControlStateAfterDisconnect
    {
        private static CallControlStateDisconnectRequest instance;

        /// <summary>
        /// Moves straight to Null without generating any call end, drop or block event.
        /// </summary>
        public override void OnSendKey(Common.CallControlEventContext context, DataModel.IIdentifiable input)
        {
            context.SetCurrentState(CallControlStateNull.Instance, input, true);
        }

        private CallControlStateDisconnectRequest()
        {
        }

        static CallControlStateDisconnectRequest()
        {
            instance = new CallControlStateDisconnectRequest();
        }

        internal static ICallControlStateUmts Instance
        {
            get
            {
                return instance;
            }
        }
    }
}
