/*
 * A single byte code, 0x00, for the TCP/IP packet dump data-out item.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum TcpIpDataOutCommandType : byte
    {
        TcpIpPacketDumpMessage = 0x00
    }
}
