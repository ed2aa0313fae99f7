namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    // NOTE: This class was generated with the help of decoder builder
    //
    //Sequence element : TupProtocolReport_HPLMNInfo 
    //-Sequence element : Type 
    //{  
    //ChoiceHPLMN : uint
    //					{   
    //PLMN = 0
    //					SPARE=4294967295
    //					}
    //IMSI = 1
    //SPARE=4294967295
    //
    //}
    //OptionalGroup Optionalhplmn 
    //{
    //-Sequence element : plmn 
    //{    
    //mccomponent   : BitField{    
    //length = 1    
    //}
    //mccdigit13: BitField{    
    //length = 4    
    //}
    //mccdigit12: BitField{    
    //length = 4    
    //}
    //spareBitsInPROMPLMNname: BitField{    
    //length = 2    
    //}
    //mncincluded: BitField{    
    //length = 1    
    //}
    //mccdigit13: BitField{    
    //length = 4    
    //}
    //mccdigit12: BitField{    
    //length = 4    
    //}
    //mncdigit3: BitField{    
    //length = 4    
    //}
    //mncdigit2: BitField{    
    //length = 4    
    //}
    //mncdigit1: BitField{    
    //length = 4    
    //}
    //}
    //}
    //OptionalGroup OptionalIMSI 
    //{
    //-Sequence element : imsi 
    //{    
    //FirstFourIdBits: BitField{    
    //length = 4    
    //}
    //OddEvenIndic: BitField{    
    //length = 1    
    //}
    //TypeOfIdentity: BitField{    
    //length = 3    
    //}
    //-Sequence element : IMSI 
    //{    
    //}
    //}
    //}
    //

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeTupProtocolReport_HPLMNInfo
    {
        
        public IeTupProtocolReport_HPLMNInfo()
        {
        }
        
        private byte m_type;
        
        public byte type {
            get {
                return m_type;
            }
            internal set {
                m_type = value;
            }
        }
        
        private IePlmnIdentity m_optionalHplmn;
        
        public IePlmnIdentity Optionalhplmn {
            get {
                return m_optionalHplmn;
            }
            internal set {
                m_optionalHplmn = value;
            }
        }
        
        private IeTupProtocolReport_HPLMNInfo.TagIMSI m_optionalImsi;
        
        public IeTupProtocolReport_HPLMNInfo.TagIMSI OptionalIMSI {
            get {
                return m_optionalImsi;
            }
            internal set {
                m_optionalImsi = value;
            }
        }
                
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        
            switch (type) {
                case 0:
                    IePlmnIdentity plmn = new IePlmnIdentity();
                    plmn.Decode(frame, cursor, context);
                    Optionalhplmn = plmn;
                    break;
                case 1:
                    TagIMSI imsi = new TagIMSI();
                    imsi.Decode(frame, cursor, context);
                    OptionalIMSI = imsi;
                    break;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagIMSI
        {
            
            public TagIMSI()
            {
            }
            
            private byte m_firstFourIdBits;
            
            public byte FirstFourIdBits {
                get {
                    return m_firstFourIdBits;
                }
                internal set {
                    m_firstFourIdBits = value;
                }
            }
            
            private byte m_oddEvenIndic;
            
            public byte OddEvenIndic {
                get {
                    return m_oddEvenIndic;
                }
                internal set {
                    m_oddEvenIndic = value;
                }
            }
            
            private byte m_typeOfIdentity;
            
            public byte TypeOfIdentity {
                get {
                    return m_typeOfIdentity;
                }
                internal set {
                    m_typeOfIdentity = value;
                }
            }
            
            private IeMobileIdentity_BCD m_imsi;
            
            public IeMobileIdentity_BCD IMSI {
                get {
                    return m_imsi;
                }
                internal set {
                    m_imsi = value;
                }
            }
                        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FirstFourIdBits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                OddEvenIndic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                TypeOfIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
                IeMobileIdentity_BCD mobileIdentity = new IeMobileIdentity_BCD();
                mobileIdentity.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8 + 1), FirstFourIdBits);
                IMSI = mobileIdentity;
            }
        }
    }
}
