namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTxPartialRlpPacketInfo
    {
        private byte channelRate;
        private byte channelType;
        private ushort packetLength;

        public byte ChannelRate
        {
            get
            {
                return this.channelRate;
            }
            internal set
            {
                this.channelRate = value;
            }
        }

        public byte ChannelType
        {
            get
            {
                return this.channelType;
            }
            internal set
            {
                this.channelType = value;
            }
        }

        public ushort PacketLength
        {
            get
            {
                return this.packetLength;
            }
            internal set
            {
                this.packetLength = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ushort c = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PacketLength = (ushort) ((ushort) (c & 0x7fe0) >> 5);
            this.ChannelType = (byte) ((byte) (c & 0x10) >> 4);
            this.ChannelRate = (byte) (c & 15);
        }
    }
}
