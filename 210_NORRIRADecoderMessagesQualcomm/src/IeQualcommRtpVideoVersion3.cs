using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualcommRtpVideoVersion3
    {
        public byte Marker
        {
            get
            {
                return m_Marker;
            }
            internal set
            {
                m_Marker = value;
            }
        }

        public byte ForbiddenZeroBit
        {
            get
            {
                return m_ForbiddenZeroBit;
            }
            internal set
            {
                m_ForbiddenZeroBit = value;
            }
        }

        public byte Nri
        {
            get
            {
                return m_Nri;
            }
            internal set
            {
                m_Nri = value;
            }
        }

        public byte VideoPayloadType
        {
            get
            {
                return m_VideoPayloadType;
            }
            internal set
            {
                m_VideoPayloadType = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Marker = frame.Data.ToByteLittleEndian(cursor);
            ForbiddenZeroBit = frame.Data.ToByteLittleEndian(cursor);
            Nri = frame.Data.ToByteLittleEndian(cursor);
            VideoPayloadType = frame.Data.ToByteLittleEndian(cursor);
        }

        private byte m_Marker;
        private byte m_ForbiddenZeroBit;
        private byte m_Nri;
        private byte m_VideoPayloadType;
    }
}
