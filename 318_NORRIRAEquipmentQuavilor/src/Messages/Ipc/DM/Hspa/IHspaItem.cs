/*
 * Describes an HSPA data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface IHspaItem
    {
        HspaDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
