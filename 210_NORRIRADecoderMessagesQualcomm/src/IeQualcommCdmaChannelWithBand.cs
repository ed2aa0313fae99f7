using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQualcommCdmaChannelWithBand
    {
        private byte m_bandClass;

        private ushort m_channel;
        public byte BandClass
        {
            get
            {
                return m_bandClass;
            }
            internal set
            {
                m_bandClass = value;
            }
        }

        public ushort Channel
        {
            get
            {
                return m_channel;
            }
            internal set
            {
                m_channel = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var rawFields = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            var buffer = new byte[2];
            buffer[0] = (byte)(rawFields >> 8 & 255);
            buffer[1] = (byte)(rawFields & 255);
            var bitstream = new Cursor<byte>(16, true);
            this.BandClass = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bitstream, 5);
            this.Channel = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, bitstream, 11);
        }
    }
}
