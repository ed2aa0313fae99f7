// Stand-in for the packets of the Dorleren USB adapter (NORRIRA.Equipment.Dorleren.Adapter.Packets): the command
// packets DorlerenChannel sends to the receiver, laid out as its response packets are (packet type 20, three reserved
// bytes, the packet id and two reserved bytes, the data size as four bytes, then the data).
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Dorleren.Adapter.Packets
{
    public interface ISendPacket
    {
        /// <summary>
        /// The bytes sent to the receiver.
        /// </summary>
        Data UsefulData { get; }
    }

    /// <summary>
    /// A command data packet (packet id 10) carrying one command number.
    /// </summary>
    public abstract class CommandPacket : ISendPacket
    {
        private const byte ApplicationLayer = 20;
        private const ushort CommandData = 10;

        private readonly Data usefulData;

        protected CommandPacket(ushort command)
        {
            usefulData = new Data();
            usefulData.AddData(new byte[] { ApplicationLayer, 0, 0, 0 });
            usefulData.AddData(BitConverter.GetBytes(CommandData));
            usefulData.AddData(new byte[] { 0, 0 });
            usefulData.AddData(BitConverter.GetBytes(2));
            usefulData.AddData(BitConverter.GetBytes(command));
        }

        public Data UsefulData
        {
            get { return usefulData; }
        }
    }

    /// <summary>
    /// Asks the receiver to start sending position, velocity and time data (command 49).
    /// </summary>
    public class StartPVTPacket : CommandPacket
    {
        public StartPVTPacket() : base(49)
        {
        }
    }

    /// <summary>
    /// Asks the receiver to stop sending position, velocity and time data (command 50).
    /// </summary>
    public class StopPVTPacket : CommandPacket
    {
        public StopPVTPacket() : base(50)
        {
        }
    }
}
