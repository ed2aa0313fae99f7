using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRTSPUplinkMessage
    {
        private IeTvpLength1_3 m_IeiLength;

        public IeTvpLength1_3 IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private byte m_FragmentNumber;

        public byte FragmentNumber { get { return m_FragmentNumber; } internal set { m_FragmentNumber = value; } }

        private byte m_NumberOfFragments;

        public byte NumberOfFragments { get { return m_NumberOfFragments; } internal set { m_NumberOfFragments = value; } }

        private IeAsciiString_8bit m_ControlMessageContents;

        public IeAsciiString_8bit ControlMessageContents { get { return m_ControlMessageContents; } internal set { m_ControlMessageContents = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lIeiLength = new IeTvpLength1_3();
            lIeiLength.Decode(frame, cursor, context);
            m_IeiLength = lIeiLength;
            m_FragmentNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_NumberOfFragments = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit lControlMessageContents = new IeAsciiString_8bit();
            lControlMessageContents.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 2));
            m_ControlMessageContents = lControlMessageContents;
        }

        public IeRTSPUplinkMessage()
        {
        }
    }
}
