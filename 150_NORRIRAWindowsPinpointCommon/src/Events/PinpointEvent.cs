/*
 * A Prism pub-sub event whose payload is a PinpointEventArguments.
 */
#region Usings

using Microsoft.Practices.Prism.PubSubEvents;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public class PinpointEvent : PubSubEvent<PinpointEventArguments>
    {
    }
}
