/*
 * Describes a TCP/IP data-out item by its command type and its on/off status.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    internal interface ITcpIpItem
    {
        TcpIpDataOutCommandType Id { get; }
        ItemStatus Status { get; }
    }
}
