namespace NORRIRA.ImagePositioning.Common.Events
{
    using Microsoft.Practices.Prism.PubSubEvents;

    /// <summary>
    /// The reference points updated event.
    /// </summary>
    public class ReferencePointsUpdatedEvent : PubSubEvent<ReferencePointsUpdatedEventArguments>
    {
    }
}
