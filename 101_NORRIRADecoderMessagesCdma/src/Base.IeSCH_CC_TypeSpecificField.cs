using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSCH_CC_TypeSpecificField
    {
        private byte m_schRecLen;
        private byte m_schRc;
        private byte m_coding;
        private IeSCH_CC_TypeSpecificField.TagRevA m_optionalRevA;
        
        public byte SCH_REC_LEN 
        { 
            get
            {
                return this.m_schRecLen;
            }
            
            internal set
            {
                this.m_schRecLen = value;
            }
        }

        public byte SCH_RC 
        { 
            get
            {
                return this.m_schRc;
            }
            
            internal set
            {
                this.m_schRc = value;
            }
        }
        
        public byte CODING 
        { 
            get
            {
                return this.m_coding;
            }
            
            internal set
            {
                this.m_coding = value;
            }
        }
        
        public TagRevA OptionalRevA 
        { 
            get
            {
                return this.m_optionalRevA;
            }
            
            internal set
            {
                this.m_optionalRevA = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SCH_REC_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SCH_RC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.CODING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                IeSCH_CC_TypeSpecificField.TagRevA ADD_OptionalRevA_TagRevA = new IeSCH_CC_TypeSpecificField.TagRevA();
                
                ADD_OptionalRevA_TagRevA.Decode(frame, cursor, context);
                this.OptionalRevA = ADD_OptionalRevA_TagRevA;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagRevA
        {
            private byte m_frame40Used;
            private byte m_frame80Used;
            private byte m_maxRate;
            
            public byte FRAME_40_USED 
            { 
                get
                {
                    return this.m_frame40Used;
                }
                
                internal set
                {
                    this.m_frame40Used = value;
                }
            }
            
            public byte FRAME_80_USED 
            { 
                get
                {
                    return this.m_frame80Used;
                }
                
                internal set
                {
                    this.m_frame80Used = value;
                }
            }
            
            public byte MAX_RATE 
            { 
                get
                {
                    return this.m_maxRate;
                }
                
                internal set
                {
                    this.m_maxRate = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FRAME_40_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FRAME_80_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MAX_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }
}
