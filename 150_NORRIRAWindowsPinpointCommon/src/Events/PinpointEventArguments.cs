/*
 * The payload of PinpointEvent: an event type plus a selection-change reason that stays
 * NotApplicable unless the type is SelectedWaypointChanged.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public class PinpointEventArguments
    {
        public PinpointEventArguments(PinpointEventType eventType)
        {
            PinpointEvent = eventType;
            Reason = PinpointEventSelectionChangeReason.NotApplicable;
        }

        public PinpointEventArguments(PinpointEventType eventType, PinpointEventSelectionChangeReason reason)
            : this(eventType)
        {
            // For any other event type the given reason is ignored and the chained constructor's
            // NotApplicable remains.
            if (eventType == PinpointEventType.SelectedWaypointChanged)
            {
                Reason = reason;
            }
        }

        public PinpointEventType PinpointEvent { get; set; }
        public PinpointEventSelectionChangeReason Reason { get; protected set; }
    }
}
