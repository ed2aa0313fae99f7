/*
 * Describes a trace data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Trace
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface ITraceItem
    {
        TraceDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
