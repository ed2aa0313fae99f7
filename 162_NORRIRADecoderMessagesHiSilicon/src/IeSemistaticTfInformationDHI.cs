namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSemistaticTfInformationDHI
    {
        private ushort m_channelCodingType;
        private ushort m_rateMatchingAttribute;
        private ushort m_crcSize;

        public ushort ChannelCodingType
        {
            get
            {
                return m_channelCodingType;
            }

            internal set
            {
                m_channelCodingType = value;
            }
        }

        public ushort RateMatchingAttribute
        {
            get
            {
                return m_rateMatchingAttribute;
            }

            internal set
            {
                m_rateMatchingAttribute = value;
            }
        }

        public ushort CrcSize
        {
            get
            {
                return m_crcSize;
            }

            internal set
            {
                m_crcSize = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ChannelCodingType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RateMatchingAttribute = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CrcSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
