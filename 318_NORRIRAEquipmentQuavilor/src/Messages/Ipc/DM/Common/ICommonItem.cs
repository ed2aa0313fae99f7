/*
 * Describes a common data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface ICommonItem
    {
        CommonDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
