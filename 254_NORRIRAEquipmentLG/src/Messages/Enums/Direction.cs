/*
 * Tags a message as from the device, to it, or internal.
 */
namespace NORRIRA.Equipment.LG.Messages.Enums
{
    public enum Direction
    {
        FromDevice = 0x00000000,
        ToDevice = 0x00000001,
        Internal = 0x00000002
    }
}
