using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamingState
    {
        private IeTvpLength1_3 m_IeiLength;

        public IeTvpLength1_3 IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private byte m_RTSPSessionID;

        public byte RTSPSessionID { get { return m_RTSPSessionID; } internal set { m_RTSPSessionID = value; } }

        private byte m_RTSPState;

        public byte RTSPState { get { return m_RTSPState; } internal set { m_RTSPState = value; } }

        private byte m_RTSPSubState;

        public byte RTSPSubState { get { return m_RTSPSubState; } internal set { m_RTSPSubState = value; } }

        private byte m_RTSPFSMEvent;

        public byte RTSPFSMEvent { get { return m_RTSPFSMEvent; } internal set { m_RTSPFSMEvent = value; } }

        private IeAsciiString_8bit m_URL;

        public IeAsciiString_8bit URL { get { return m_URL; } internal set { m_URL = value; } }

        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            IeTvpLength1_3 lIeiLength = new IeTvpLength1_3();
            lIeiLength.Decode(frame, cursor, context);
            m_IeiLength = lIeiLength;
            m_RTSPSessionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_RTSPState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_RTSPSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_RTSPFSMEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit lURL = new IeAsciiString_8bit();
            lURL.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 5));
            m_URL = lURL;
        }

    }
}
