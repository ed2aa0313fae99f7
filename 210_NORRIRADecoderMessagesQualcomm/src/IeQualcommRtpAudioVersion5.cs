using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRtpAudioVersion5
    {
        private byte m_marker;
        private byte m_codecModeRequest;
        private byte m_frameIndicator;
        private Nullable<FrameTypeIndexAmrWb> m_optionalFrameTypeIndexAmrWb;
        private Nullable<FrameTypeIndexAmrNb> m_optionalFrameTypeIndexAmrNb;
        private Nullable<byte> m_optionalFrameTypeIndex;
        private byte m_frameQualityIndicator;
        private LatencyInfoPresentEnum m_latencyInfoPresentEnum;
        private TagTsExist m_optionalTsExist;
        private TagTaToExist m_optionalTaToExist;
        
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
        
        public Nullable<FrameTypeIndexAmrWb> OptionalFrameTypeIndexAmrWb
        {
            get
            {
                return m_optionalFrameTypeIndexAmrWb;
            }
            internal set
            {
                m_optionalFrameTypeIndexAmrWb = value;
            }
        }
        
        public Nullable<FrameTypeIndexAmrNb> OptionalFrameTypeIndexAmrNb
        {
            get
            {
                return m_optionalFrameTypeIndexAmrNb;
            }
            internal set
            {
                m_optionalFrameTypeIndexAmrNb = value;
            }
        }
        
        public Nullable<byte> OptionalFrameTypeIndex
        {
            get
            {
                return m_optionalFrameTypeIndex;
            }
            internal set
            {
                m_optionalFrameTypeIndex = value;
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
        
        public LatencyInfoPresentEnum LatencyInfoPresentEnum
        {
            get
            {
                return m_latencyInfoPresentEnum;
            }
            internal set
            {
                m_latencyInfoPresentEnum = value;
            }
        }
        
        public TagTsExist OptionalTsExist
        {
            get
            {
                return m_optionalTsExist;
            }
            internal set
            {
                m_optionalTsExist = value;
            }
        }
        
        public TagTaToExist OptionalTaToExist
        {
            get
            {
                return m_optionalTaToExist;
            }
            internal set
            {
                m_optionalTaToExist = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context, CodecType CodecType)
        {
            this.Marker = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.CodecModeRequest = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.FrameIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int FrameTypeIndex;
            if ((CodecType == CodecType.AMRNB))
            {
                FrameTypeIndex = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.OptionalFrameTypeIndexAmrNb = new Nullable<FrameTypeIndexAmrNb>(((FrameTypeIndexAmrNb)(FrameTypeIndex)));
            }
            else
            {
                if ((CodecType == CodecType.AMRWB))
                {
                    FrameTypeIndex = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                    this.OptionalFrameTypeIndexAmrWb = new Nullable<FrameTypeIndexAmrWb>(((FrameTypeIndexAmrWb)(FrameTypeIndex)));
                }
                else
                {
                    this.OptionalFrameTypeIndex = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                }
            }
            this.FrameQualityIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.LatencyInfoPresentEnum = ((LatencyInfoPresentEnum)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            if ((this.LatencyInfoPresentEnum
                        > LatencyInfoPresentEnum.NoLatencyInfo))
            {
                TagTsExist m_TagTsExist = new TagTsExist();
                m_TagTsExist.Decode(frame, cursor, context);
                this.OptionalTsExist = m_TagTsExist;
            }
            if ((this.LatencyInfoPresentEnum
                        > LatencyInfoPresentEnum.TsInfoPresent))
            {
                TagTaToExist m_TagTaToExist = new TagTaToExist();
                m_TagTaToExist.Decode(frame, cursor, context);
                this.OptionalTaToExist = m_TagTaToExist;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTsExist
        {
            private ushort m_tsMilliSeconds;
            private ushort m_tsSeconds;
            private byte m_tsHours;
            
            public ushort TsMilliSeconds
            {
                get
                {
                    return m_tsMilliSeconds;
                }
                internal set
                {
                    m_tsMilliSeconds = value;
                }
            }
            
            public ushort TsSeconds
            {
                get
                {
                    return m_tsSeconds;
                }
                internal set
                {
                    m_tsSeconds = value;
                }
            }
            
            public byte TsHours
            {
                get
                {
                    return m_tsHours;
                }
                internal set
                {
                    m_tsHours = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint u32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] revData = new byte[4];
                revData[0] = ((byte)(((u32 >> 24) 
                                & 255)));
                revData[1] = ((byte)(((u32 >> 16) 
                                & 255)));
                revData[2] = ((byte)(((u32 >> 8) 
                                & 255)));
                revData[3] = ((byte)((u32 & 255)));
                Cursor revCursor = new ReverseCursor(32, true);
                this.TsMilliSeconds = ((ushort)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 10)));
                this.TsSeconds = ((ushort)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 12)));
                this.TsHours = ((byte)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 5)));
                revCursor.Move(5);
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTaToExist
        {
            private ushort m_taMilliSeconds;
            private ushort m_taSeconds;
            private byte m_taHours;
            private ushort m_to;
            
            public ushort TaMilliSeconds
            {
                get
                {
                    return m_taMilliSeconds;
                }
                internal set
                {
                    m_taMilliSeconds = value;
                }
            }
            
            public ushort TaSeconds
            {
                get
                {
                    return m_taSeconds;
                }
                internal set
                {
                    m_taSeconds = value;
                }
            }
            
            public byte TaHours
            {
                get
                {
                    return m_taHours;
                }
                internal set
                {
                    m_taHours = value;
                }
            }
            
            public ushort To
            {
                get
                {
                    return m_to;
                }
                internal set
                {
                    m_to = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint u32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] revData = new byte[4];
                revData[0] = ((byte)(((u32 >> 24) 
                                & 255)));
                revData[1] = ((byte)(((u32 >> 16) 
                                & 255)));
                revData[2] = ((byte)(((u32 >> 8) 
                                & 255)));
                revData[3] = ((byte)((u32 & 255)));
                Cursor revCursor = new ReverseCursor(32, true);
                this.TaMilliSeconds = ((ushort)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 10)));
                this.TaSeconds = ((ushort)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 12)));
                this.TaHours = ((byte)(DataBitConverter.ToUInt32BigEndian(revData, revCursor, 5)));
                revCursor.Move(5);
                this.To = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
