/*
 * Activate/Deactivate lifecycle, packet writes, raw data reads, and an active flag.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;

namespace NORRIRA.Equipment.Dorleren.Port
{
    public interface IDorlerenPort
    {
        bool Activate();

        void Deactivate();

        void Write(ISendPacket message);

        Data Read();

        bool Active { get; }
    }
}
