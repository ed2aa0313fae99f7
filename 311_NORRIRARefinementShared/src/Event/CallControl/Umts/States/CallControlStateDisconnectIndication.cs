/*
 * Holds the call after a normal disconnect from the network side, using only the inherited
 * after-disconnect handling; Instance exposes the singleton through ICallControlStateUmts.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateDisconnectIndication : CallControlStateAfterDisconnect
    {
        private static CallControlStateDisconnectIndication instance;

        static CallControlStateDisconnectIndication()
        {
            instance = new CallControlStateDisconnectIndication();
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
