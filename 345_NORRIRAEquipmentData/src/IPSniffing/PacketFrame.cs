using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// The captured packet that <see cref="IpSniffer"/> works on (written from its callers, which stood nowhere): the
    /// provider's pre-header of <see cref="PreHeaderSize"/> bytes read into <see cref="FrameHeader"/> by the provider,
    /// then the packet, whose IP/TCP headers are read into <see cref="FrameInformation"/>. One instance is reused.
    /// </summary>
    public class PacketFrame
    {
        private readonly IPacketProvider packetProvider;
        private IPSnifferFrameHeader frameHeader;
        private FrameInformation frameInformation;

        public PacketFrame(IPacketProvider packetProvider)
        {
            this.packetProvider = packetProvider;
            this.frameHeader = new IPSnifferFrameHeader();
        }

        public IPSnifferFrameHeader FrameHeader
        {
            get { return this.frameHeader; }
        }

        public FrameInformation FrameInformation
        {
            get { return this.frameInformation; }
        }

        /// <summary>The packet as received, pre-header included.</summary>
        public byte[] Data { get; private set; }

        /// <summary>Bytes of <see cref="Data"/> in use, pre-header included.</summary>
        public int Size { get; private set; }

        public int PreHeaderSize { get; private set; }

        public void Update(byte[] packet, int size, IPSniffingFilter filterMode, int headerSize)
        {
            this.Data = packet;
            this.Size = size;
            this.PreHeaderSize = headerSize;
            this.packetProvider.UpdateFrameHeader(packet, filterMode, ref this.frameHeader);
            Helper.UpdateFrameInformation(packet, size, headerSize, this.frameHeader, ref this.frameInformation);
        }

        public void Clear()
        {
            this.Data = null;
            this.Size = 0;
            this.PreHeaderSize = 0;
            this.frameHeader.Clear();
            if (this.frameInformation != null)
            {
                this.frameInformation.Clear();
            }
        }
    }
}
