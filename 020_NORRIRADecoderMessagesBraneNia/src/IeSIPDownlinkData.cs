using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIPDownlinkData
    {
        private IeTvpLength1_3 m_IeiLength;

        public IeTvpLength1_3 IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private byte m_FragmentNumber;

        public byte FragmentNumber { get { return m_FragmentNumber; } internal set { m_FragmentNumber = value; } }

        private byte m_NumberOfFragments;

        public byte NumberOfFragments { get { return m_NumberOfFragments; } internal set { m_NumberOfFragments = value; } }

        private IeAsciiString_8bit m_SIPControlMessage;

        public IeAsciiString_8bit SIPControlMessage { get { return m_SIPControlMessage; } internal set { m_SIPControlMessage = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lIeiLength = new IeTvpLength1_3();
            lIeiLength.Decode(frame, cursor, context);
            m_IeiLength = lIeiLength;
            m_FragmentNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_NumberOfFragments = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit lSIPControlMessage = new IeAsciiString_8bit();
            lSIPControlMessage.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 2));
            m_SIPControlMessage = lSIPControlMessage;
        }

        public IeSIPDownlinkData()
        {
        }
    }
}
