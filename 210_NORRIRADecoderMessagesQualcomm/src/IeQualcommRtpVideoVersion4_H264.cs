using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRtpVideoVersion4_H264
    {
        byte m_Marker;

        public byte Marker
        {
            get { return m_Marker; }
            internal set { m_Marker = value; }
        }
        byte m_ForbiddenZeroBit;

        public byte ForbiddenZeroBit
        {
            get { return m_ForbiddenZeroBit; }
            internal set { m_ForbiddenZeroBit = value; }
        }
        byte m_Nri;

        public byte Nri
        {
            get { return m_Nri; }
            internal set { m_Nri = value; }
        }
        byte m_VideoPayloadType;

        public byte VideoPayloadType
        {
            get { return m_VideoPayloadType; }
            internal set { m_VideoPayloadType = value; }
        }
        byte m_IFramePacketIndicator;

        public byte IFramePacketIndicator
        {
            get { return m_IFramePacketIndicator; }
            internal set { m_IFramePacketIndicator = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Marker = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ForbiddenZeroBit = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Nri = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            VideoPayloadType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            IFramePacketIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
 
        }

    }
}
