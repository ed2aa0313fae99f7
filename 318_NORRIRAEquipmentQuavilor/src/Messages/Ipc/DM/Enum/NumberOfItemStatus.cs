/*
 * Byte markers for item counts: 0 means all items are disabled and 255 means all are enabled.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum NumberOfItemStatus : byte
    {
        AllDisabled,
        AllEnabled = 255
    }
}
