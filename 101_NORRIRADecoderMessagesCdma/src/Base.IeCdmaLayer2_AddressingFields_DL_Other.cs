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
    public class IeCdmaLayer2_AddressingFields_DL_Other
    {
        private byte m_msidType;
        private byte m_msidLen;
        private IeCdmaLayer2_AddressingFields_DL_Other.TagADDR m_optionalAddr;
        
        public byte MSID_TYPE 
        { 
            get
            {
                return this.m_msidType;
            }
            
            internal set
            {
                this.m_msidType = value;
            }
        }
        
        public byte MSID_LEN 
        { 
            get
            {
                return this.m_msidLen;
            }
            
            internal set
            {
                this.m_msidLen = value;
            }
        }
        
        public TagADDR OptionalADDR 
        { 
            get
            {
                return this.m_optionalAddr;
            }
            
            internal set
            {
                this.m_optionalAddr = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MSID_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.MSID_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (this.MSID_LEN > 0)
            {
                IeCdmaLayer2_AddressingFields_DL_Other.TagADDR ADD_OptionalADDR_TagADDR = new IeCdmaLayer2_AddressingFields_DL_Other.TagADDR();
                
                ADD_OptionalADDR_TagADDR.Decode(frame, cursor, context, this.MSID_LEN, this.MSID_TYPE);
                this.OptionalADDR = ADD_OptionalADDR_TagADDR;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagADDR
        {
            private IeCdmaLayer2Address_DL m_address;
            
            public IeCdmaLayer2Address_DL address 
            { 
                get
                {
                    return this.m_address;
                }
                
                internal set
                {
                    this.m_address = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MSID_LEN, byte MSID_TYPE)
            {
                cursor.PushBitLimit(8 * MSID_LEN);
				
				try
                {
                    IeCdmaLayer2Address_DL ADD_address_IeCdmaLayer2Address_DL = new IeCdmaLayer2Address_DL();
                    
                    ADD_address_IeCdmaLayer2Address_DL.Decode(frame, cursor, context, MSID_TYPE, MSID_LEN);
                    this.address = ADD_address_IeCdmaLayer2Address_DL;
                }
                
				finally
                {
					cursor.PopBitLimit();
				}
            }
        }
    }
}
