using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOverheadDataMode
    {
        private byte m_enableFramePrefix;
        private byte m_enableDownlinkMap;
        private byte m_enableUplinkMap;
        private byte m_enableDcd;
        private byte m_enableUcd;

        public byte enableFramePrefix
        {
            get
            {
                return m_enableFramePrefix;
            }
            internal set
            {
                m_enableFramePrefix = value;
            }
        }

        public byte enableDownlinkMap
        {
            get
            {
                return m_enableDownlinkMap;
            }
            internal set
            {
                m_enableDownlinkMap = value;
            }
        }

        public byte enableUplinkMap
        {
            get
            {
                return m_enableUplinkMap;
            }
            internal set
            {
                m_enableUplinkMap = value;
            }
        }

        public byte enableDcd
        {
            get
            {
                return m_enableDcd;
            }
            internal set
            {
                m_enableDcd = value;
            }
        }

        public byte enableUcd
        {
            get
            {
                return m_enableUcd;
            }
            internal set
            {
                m_enableUcd = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            enableFramePrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableDownlinkMap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableUplinkMap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableDcd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableUcd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
