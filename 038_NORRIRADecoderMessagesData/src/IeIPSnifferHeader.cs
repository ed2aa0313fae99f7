using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// IE representing a IP sniffer header.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIPSnifferHeader
	{
        private byte headerType;
        private uint timestampHigh;
        private uint timestampLow;
        private IeSaveBitPosition packetSizeStartPosition;
        private ushort capturedPacketSize;
        private ushort realPacketSize;
        private ServiceType? optionalServiceType;
        private SnifferDirection? optionalSnifferDirection;
        private byte? optionalServiceInstanceIdentity;
        private uint? optionalServiceSessionIdentity;
        private IpSniffingFilterMode? optionalSniffingFilterMode;
        private byte? optionalMediaType;
        /// <summary>
        /// Header type
        /// </summary>
        public byte HeaderType
        {
            get { return headerType; }
            internal set { headerType = value; }
        }
        /// <summary>
        ///  timestamp in seconds
        /// </summary>
        public uint TimestampHigh
        {
            get { return timestampHigh; }
            internal set { timestampHigh = value; }
        }
        /// <summary>
        /// timestamp in micro seconds
        /// </summary>
        public uint TimestampLow
        {
            get { return timestampLow; }
            internal set { timestampLow = value; }
        }
        /// <summary>
        /// Packet size start position in bits
        /// </summary>
        public IeSaveBitPosition PacketSizeStartPosition
        {
            get { return packetSizeStartPosition; }
            internal set { packetSizeStartPosition= value; }
        }
        /// <summary>
        /// sniffed packet size in octets excluding Ethernet  header
        /// </summary>
        public ushort CapturedPacketSize
        {
            get { return capturedPacketSize; }
            internal set { capturedPacketSize = value; }
        }
        /// <summary>
        /// Actual  packet size in octets excluding Ethernet  header
        /// </summary>
        public ushort RealPacketSize
        {
            get { return realPacketSize; }
            internal set { realPacketSize = value; }
        }
        /// <summary>
        /// Service Type
        /// </summary>
        public ServiceType? OptionalServiceType
        {
            get { return optionalServiceType; }
            internal set { optionalServiceType = value; }
        }
        /// <summary>
        /// Sniffer Direction
        /// </summary>
        public SnifferDirection? OptionalSnifferDirection
        {
            get { return optionalSnifferDirection; }
            internal set { optionalSnifferDirection = value; }
        }
        /// <summary>
        /// Service Instance Identity
        /// </summary>
        public byte? OptionalServiceInstanceIdentity
        {
            get { return optionalServiceInstanceIdentity; }
            internal set { optionalServiceInstanceIdentity = value; }
        }
        /// <summary>
        /// Service Session Identity
        /// </summary>
        public uint? OptionalServiceSessionIdentity
        {
            get { return optionalServiceSessionIdentity; }
            internal set { optionalServiceSessionIdentity = value; }
        }
        /// <summary>
        /// Sniffing filter mode
        /// </summary>
        public IpSniffingFilterMode? OptionalSniffingFilterMode
        {
            get { return optionalSniffingFilterMode; }
            internal set { optionalSniffingFilterMode = value; }
        }
        /// <summary>
        /// IP Payload Media Type
        /// </summary>
        public byte? OptionalMediaType
        {
            get { return optionalMediaType; }
            internal set { optionalMediaType = value; }
        }
        /// <summary>
        /// Decode IpSniffer frame.
        /// </summary>
        /// <param name="frame">DataFrame object</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.HeaderType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimestampHigh = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.TimestampLow = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            IeSaveBitPosition packetSizeStartPosition = new IeSaveBitPosition();
            packetSizeStartPosition.Decode(frame, cursor, context);
            this.PacketSizeStartPosition = packetSizeStartPosition;
			this.CapturedPacketSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.RealPacketSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            if (HeaderType >= 2)
            {
                int optionalServiceType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.OptionalServiceType = (ServiceType)optionalServiceType;

                int optionalSnifferDirection = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.OptionalSnifferDirection = (SnifferDirection)optionalSnifferDirection;
            }
            if (HeaderType >= 2 && HeaderType <= 3)
            {
                this.OptionalServiceInstanceIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            if (HeaderType >= 4)
            {
                this.OptionalServiceSessionIdentity = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            if (HeaderType >= 3)
            {
                int optionalSniffingFilterMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.OptionalSniffingFilterMode = (IpSniffingFilterMode)optionalSniffingFilterMode;
            }
            if (HeaderType >= 5)
            {
                this.OptionalMediaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
            }
        }
        /// <summary>
        /// Returns the length of the IP sniffer header in bits
        /// </summary>
        public static int GetLengthInBits(int headerType)
        {
            switch (headerType)
            {
                case 1:
                    return 13 * 8;
                case 2:
                    return 16 * 8;
                case 3:
                    return 17 * 8;
                case 4:
                    return 20 * 8;
                case 5:
                    return 21 * 8;
                default:
                    break;
            }
            return -1;      // Invalid Header Type
        }
	}
}
