/*
 * Holds the call after a Release that Active judged a normal end, with no handling beyond the
 * inherited after-disconnect behaviour; Instance exposes its singleton.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateReleaseRequest : CallControlStateAfterDisconnect
    {
        private static CallControlStateReleaseRequest instance;

        static CallControlStateReleaseRequest()
        {
            instance = new CallControlStateReleaseRequest();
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
