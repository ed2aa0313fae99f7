using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// What <see cref="Helper.GetFrameInformation"/> reads from a captured packet's IP and TCP/UDP headers (written from
    /// its callers, which stood nowhere).
    /// </summary>
    public class FrameInformation
    {
        public FrameInformation(int headerSize, byte tcpFlags, bool hasPayload, UtcTime frameTime, int payloadSize, int tcpPayloadSize, uint sequenceNumber, uint acknowledgementNumber)
        {
            HeaderSize = headerSize;
            TcpFlags = tcpFlags;
            HasPayload = hasPayload;
            FrameTime = frameTime;
            PayloadSize = payloadSize;
            TcpPayloadSize = tcpPayloadSize;
            SequenceNumber = sequenceNumber;
            AcknowledgementNumber = acknowledgementNumber;
        }

        public int HeaderSize { get; set; }
        public byte TcpFlags { get; set; }
        public bool HasPayload { get; set; }
        public UtcTime FrameTime { get; set; }
        public int PayloadSize { get; set; }
        public int TcpPayloadSize { get; set; }
        public uint SequenceNumber { get; set; }
        public uint AcknowledgementNumber { get; set; }

        public void Clear()
        {
            HeaderSize = 0;
            TcpFlags = 0;
            HasPayload = false;
            FrameTime = null;
            PayloadSize = 0;
            TcpPayloadSize = 0;
            SequenceNumber = 0;
            AcknowledgementNumber = 0;
        }
    }
}
