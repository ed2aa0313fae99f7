using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Defines that an <see cref="ImageReferenceManager"/> has changed its state (= loaded/reset).
    /// </summary>
    public class ImageReferenceManagerStateChangeEvent : PubSubEvent<ImageReferenceManagerStateChangeEventArguments>
    {
    }
}
