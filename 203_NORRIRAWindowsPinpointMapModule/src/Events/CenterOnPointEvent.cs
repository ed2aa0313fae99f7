/*
 * Prism pub-sub event that carries CenterOnPointEventArguments from publishers to subscribers.
 */
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Windows.PinpointMapModule.Events
{
    public class CenterOnPointEvent : PubSubEvent<CenterOnPointEventArguments>
    {
    }
}
