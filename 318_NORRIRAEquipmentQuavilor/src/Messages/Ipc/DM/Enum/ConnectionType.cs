/*
 * Byte codes for the connection role: Master is 0 and Slave is 1.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum ConnectionType : byte
    {
        Master,
        Slave
    }
}
