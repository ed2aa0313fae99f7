/*
 * Packet handler bound to the DM message type, with all behavior inherited from PacketHandler.
 */
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Quavilor.C2xx
{
    /// <summary>DM Packet Handler</summary>
    internal class DmPacketHandler : PacketHandler
    {
        internal DmPacketHandler()
            : base(MessageType.DM)
        {
        }
    }
}
