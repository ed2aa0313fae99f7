/*
 * A Prism pub-sub event with a plain EventArgs payload that carries no data.
 */
using System;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public class LayoutPlanChangedEvent : PubSubEvent<EventArgs>
    {
    }
}
