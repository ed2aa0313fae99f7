using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStreaming
    {
        private byte m_IeiLength;

        public byte IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private byte m_RTSPRequest;

        public byte RTSPRequest { get { return m_RTSPRequest; } internal set { m_RTSPRequest = value; } }

        private byte m_RTSPOperationEvent;

        public byte RTSPOperationEvent { get { return m_RTSPOperationEvent; } internal set { m_RTSPOperationEvent = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            m_IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (m_IeiLength < 2 || m_IeiLength > 2)
            {
                context.AddRangeFaultWarning("empsl", (Object)this.IeiLength, "mbn-branenia-std", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            m_RTSPRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_RTSPOperationEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
