namespace NORRIRA.Refinement.Shared.Event
{
    using Utility.Event;
    using NORRIRA.DataModel;

    /// <summary>
    /// Common interface for all states of all event generators.
    /// </summary>
    internal interface IBaseState
    {
        /// <summary>
        /// This method is called when the state timer expires.
        /// </summary>
        /// <param name="context">Event context.</param>
        /// <param name="input">Input message that was being processed.</param>
        /// <param name="timerId">Unique ID for the expired timer.</param>
        void OnTimerExpiry(BaseEventContext context, IIdentifiable input, TimerIdentity timerId);
    }
}
