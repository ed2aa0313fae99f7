/*
 * A shared singleton state that overrides no handlers, so every input in idle gets the
 * HandoverStateDefault behaviour.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateIdle : HandoverStateDefault
    {
        static HandoverStateIdle()
        {
            instance = new HandoverStateIdle();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateIdle()
        {
        }

        private static HandoverStateIdle instance;
    }
}
