namespace NORRIRA.Refinement.InformationElement
{
    using Domain.Refinement;

    /// <summary>
    /// A descriptor for an event that stays inside refinement: its events
    /// (<see cref="InternalEvent{TEvent,TValue}"/>) are never published.
    /// </summary>
    [ContextAttribute(ContextType.RefinementInternal | ContextType.Event)]
    public abstract class InternalEventDescriptor : EventDescriptor<NotApplicable>
    {
    }
}
