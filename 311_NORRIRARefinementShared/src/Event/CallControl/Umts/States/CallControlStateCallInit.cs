namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// This is a class following the <i>State Patthern</i> to capture the <i>CallControl</i> behavior when the Call is
    /// in the process of CallInit. CallInit occurs at the beginning of GSM or WCDMA call.
    /// </summary>
    internal sealed class CallControlStateCallInit : CallControlStateCallInitBase
    {
        /// <summary>
        /// the static instance of this class.
        /// </summary>
        private static readonly CallControlStateCallInit OnlyInstance = new CallControlStateCallInit();

        /// <summary>
        /// The constructor is private so that Instance is the only way to reach this state.
        /// </summary>
        private CallControlStateCallInit()
        {
        }

        /// <summary>
        /// Gets the static instance of the state machine of CallInit state.
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get
            {
                // The same shared instance is returned to every call context, so the class keeps
                // no per-call data.
                return OnlyInstance;
            }
        }
    }
}
