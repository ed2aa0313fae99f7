/*
 * Describes an LTE data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface ILteItem
    {
        LteDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
