/*
 * Byte values for an item's state: Off is 0 and On is 1.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum ItemStatus : byte
    {
        Off,
        On
    }
}
