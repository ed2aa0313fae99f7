#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.CodeDom.Compiler;
    using System;
    using System.Text;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRTbf_Ul
    {
        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalnoTbf
        {
            get
            {
                return this.m_optionalnoTbf;
            }
            internal set
            {
                this.m_optionalnoTbf = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul.TagTBF OptionalTBF
        {
            get
            {
                return this.m_optionalTBF;
            }
            internal set
            {
                this.m_optionalTBF = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                if ((this.Length == 0))
                {
                    IeDummyIE ieNoTBF = new IeDummyIE();
                    ieNoTBF.Decode(frame, cursor, context);
                    this.OptionalnoTbf = ieNoTBF;
                }
                else
                {
                    IeRRTbf_Ul.TagTBF ieTBF = new IeRRTbf_Ul.TagTBF();
                    ieTBF.Decode(frame, cursor, context, this.Length);
                    this.OptionalTBF = ieTBF;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        #region Nested Class: TagTBF
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTBF
        {
            public IeTBFDataCommon tbfCommon
            {
                get
                {
                    return this.m_tbfCommon;
                }
                internal set
                {
                    this.m_tbfCommon = value;
                }
            }
            
            public byte USF
            {
                get
                {
                    return this.m_uSF;
                }
                internal set
                {
                    this.m_uSF = value;
                }
            }
            
            public byte ChannelCodingCommand
            {
                get
                {
                    return this.m_channelCodingCommand;
                }
                internal set
                {
                    this.m_channelCodingCommand = value;
                }
            }
            
            public byte Resegment
            {
                get
                {
                    return this.m_resegment;
                }
                internal set
                {
                    this.m_resegment = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul.TagTBF.TagWINDOW_TBF OptionalWINDOW_TBF
            {
                get
                {
                    return this.m_optionalWINDOW_TBF;
                }
                internal set
                {
                    this.m_optionalWINDOW_TBF = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
            {
                IeTBFDataCommon tbfCommon = new IeTBFDataCommon();
                tbfCommon.Decode(frame, cursor, context);
                this.tbfCommon = tbfCommon;
                this.USF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.ChannelCodingCommand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Resegment = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((Length >= 8))
                {
                    IeRRTbf_Ul.TagTBF.TagWINDOW_TBF ieWIN_TBF = new IeRRTbf_Ul.TagTBF.TagWINDOW_TBF();
                    ieWIN_TBF.Decode(frame, cursor, context);
                    this.OptionalWINDOW_TBF = ieWIN_TBF;
                }
            }
            
            #region Nested Class: TagWINDOW_TBF
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagWINDOW_TBF
            {
                public ushort WindowSize
                {
                    get
                    {
                        return this.m_windowSize;
                    }
                    internal set
                    {
                        this.m_windowSize = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.WindowSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
                
                private ushort m_windowSize;
            }
            #endregion
            
            private IeTBFDataCommon m_tbfCommon;
            
            private byte m_uSF;
            
            private byte m_channelCodingCommand;
            
            private byte m_resegment;
            
            private NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul.TagTBF.TagWINDOW_TBF m_optionalWINDOW_TBF;
        }
        #endregion
        
        private byte m_length;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalnoTbf;
        
        private NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul.TagTBF m_optionalTBF;
    }
}
