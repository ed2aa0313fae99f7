using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRtpAudioVersion3
    {
        private byte m_marker;
        private byte m_codecModeRequest;
        private byte m_frameIndicator;
        private byte m_frameTypeIndex;
        private byte m_frameQualityIndicator;
        
        public byte Marker
        {
            get
            {
                return m_marker;
            }
            internal set
            {
                m_marker = value;
            }
        }
        
        public byte CodecModeRequest
        {
            get
            {
                return m_codecModeRequest;
            }
            internal set
            {
                m_codecModeRequest = value;
            }
        }
        
        public byte FrameIndicator
        {
            get
            {
                return m_frameIndicator;
            }
            internal set
            {
                m_frameIndicator = value;
            }
        }
        
        public byte FrameTypeIndex
        {
            get
            {
                return m_frameTypeIndex;
            }
            internal set
            {
                m_frameTypeIndex = value;
            }
        }
        
        public byte FrameQualityIndicator
        {
            get
            {
                return m_frameQualityIndicator;
            }
            internal set
            {
                m_frameQualityIndicator = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Marker = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.CodecModeRequest = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FrameIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FrameTypeIndex = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FrameQualityIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
