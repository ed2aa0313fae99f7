/*
 * Describes an Edge data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface IEdgeItem
    {
        EdgeDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
