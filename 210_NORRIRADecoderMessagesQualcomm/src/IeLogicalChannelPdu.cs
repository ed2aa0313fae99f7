using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLogicalChannelPdu
    {
        private byte m_pduSize;
        private IeHexString_8bit m_rawData;

        public byte PDU_SIZE
        {
            get
            {
                return m_pduSize;
            }
            internal set
            {
                m_pduSize = value;
            }
        }

        public IeHexString_8bit RawData
        {
            get
            {
                return m_rawData;
            }
            internal set
            {
                m_rawData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PDU_SIZE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit rawData = new IeHexString_8bit();
            rawData.Decode(frame, cursor, context, 4);
            RawData = rawData;
        }
    }
}
