using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlChannelMapping_LogicalChannel
    {
        private byte m_rbId;
        private byte m_rlcId;
        private byte m_rlcMode;
        private byte m_rrcLogChanId;
        private byte m_logChanType;

        public byte RbId
        {
            get
            {
                return m_rbId;
            }
            internal set
            {
                m_rbId = value;
            }
        }

        public byte RlcId
        {
            get
            {
                return m_rlcId;
            }
            internal set
            {
                m_rlcId = value;
            }
        }

        public byte RlcMode
        {
            get
            {
                return m_rlcMode;
            }
            internal set
            {
                m_rlcMode = value;
            }
        }

        public byte RrcLogChanId
        {
            get
            {
                return m_rrcLogChanId;
            }
            internal set
            {
                m_rrcLogChanId = value;
            }
        }

        public byte LogChanType
        {
            get
            {
                return m_logChanType;
            }
            internal set
            {
                m_logChanType = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RbId > 31)
            {
                context.AddRangeFaultWarning("RbId", RbId, "2 to 31", cursor.BitPosition-8, cursor.BitPosition-1);
            }

            RlcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RlcId > 21)
            {
                context.AddRangeFaultWarning("RlcId", RlcId, "0 to 21", cursor.BitPosition-8, cursor.BitPosition-1);
            }

            RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RrcLogChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RrcLogChanId < 1 || RrcLogChanId > 15)
            {
                context.AddRangeFaultWarning("RrcLogChanId", RrcLogChanId, "1 to 15", cursor.BitPosition-8, cursor.BitPosition-1);
            }

            LogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
