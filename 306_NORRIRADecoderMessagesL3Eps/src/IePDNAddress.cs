using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePDNAddress
    {
        public IePDNAddress()
        {
        }
        
        private byte length;
        private TagTYPE optionalType;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
            
        }
        public TagTYPE OptionalTYPE
        {
            get
            {
                return optionalType;
            }
            internal set
            {
                optionalType = value;
            }
        }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length=DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length*8);
            try
            {
                if (Length > 0)
                
                {
                    IePDNAddress.TagTYPE tagtype = new IePDNAddress.TagTYPE();
                    tagtype.Decode(frame, cursor, context, Length);
                    this.OptionalTYPE = tagtype;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagTYPE
        {
            public TagTYPE()
            {
            }
            
            private byte spare;
            private byte pdnTypeValue;
            private TagVALUE optionalValue;
            public byte Spare
            {
                get
                {
                    return spare;
                }
                internal set
                {
                    spare = value;
                }
                
            }
            public byte PDNTypeValue
            {
                get
                {
                    return pdnTypeValue;
                }
                internal set
                {
                    pdnTypeValue = value;
                }
                
            }
            public TagVALUE OptionalVALUE
            {
                get
                {
                    return optionalValue;
                }
                internal set
                {
                    optionalValue = value;
                }
                
            }
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
            {
                this.Spare=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.PDNTypeValue=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (Length > 1)
                
                {
                    IePDNAddress.TagTYPE.TagVALUE tagvalue = new IePDNAddress.TagTYPE.TagVALUE();
                    tagvalue.Decode(frame, cursor, context, this.PDNTypeValue);
                    this.OptionalVALUE = tagvalue;
                }
            }
            
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagVALUE
            {
                public TagVALUE()
                {
                }
                
                private TagIPV4 optionalIpv4;
                private TagIPV6 optionalIpv6;
                private TagIPV6_V4 optionalIpv6V4;
                public TagIPV4 OptionalIPV4
                {
                    get
                    {
                        return optionalIpv4;
                    }
                    internal set
                    {
                        optionalIpv4 = value;
                    }
                    
                }
                public TagIPV6 OptionalIPV6
                {
                    get
                    {
                        return optionalIpv6;
                    }
                    internal set
                    {
                        optionalIpv6 = value;
                    }
                    
                }
                public TagIPV6_V4 OptionalIPV6_V4
                {
                    get
                    {
                        return optionalIpv6V4;
                    }
                    internal set
                    {
                        optionalIpv6V4 = value;
                    }
                    
                }
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, byte PDNTypeValue)
                {
                    switch (PDNTypeValue)
                    {
                        case 1:
                            IePDNAddress.TagTYPE.TagVALUE.TagIPV4 tagipv4 = new IePDNAddress.TagTYPE.TagVALUE.TagIPV4();
                            tagipv4.Decode(frame, cursor, context);
                            this.OptionalIPV4 = tagipv4;
                            break;
                        case 2:
                            IePDNAddress.TagTYPE.TagVALUE.TagIPV6 tagipv6 = new IePDNAddress.TagTYPE.TagVALUE.TagIPV6();
                            tagipv6.Decode(frame, cursor, context);
                            this.OptionalIPV6 = tagipv6;
                            break;
                        case 3:
                            IePDNAddress.TagTYPE.TagVALUE.TagIPV6_V4 tagipv6_v = new IePDNAddress.TagTYPE.TagVALUE.TagIPV6_V4();
                            tagipv6_v.Decode(frame, cursor, context);
                            this.OptionalIPV6_V4 = tagipv6_v;
                            break;
                    }
                }
                
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagIPV4
                {
                    public TagIPV4()
                    {
                    }
                    
                    private IeIPV4Address ipv4AddressField;
                    public IeIPV4Address ipv4Address
                    {
                        get
                        {
                            return ipv4AddressField;
                        }
                        internal set
                        {
                            ipv4AddressField = value;
                        }
                    }
                    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeIPV4Address ieipv4address=new IeIPV4Address();
                        ieipv4address.Decode(frame, cursor, context);
                        ipv4Address=ieipv4address;
                    }
                }
                
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagIPV6
                {
                    public TagIPV6()
                    {
                    }
                    
                    private IeIPV6adr ipv6AddressField;
                    public IeIPV6adr ipv6Address
                    {
                        get
                        {
                            return ipv6AddressField;
                        }
                        internal set
                        {
                            ipv6AddressField = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeIPV6adr ieipv6adr = new IeIPV6adr();
                        ieipv6adr.Decode(frame, cursor, context);
                        ipv6Address = ieipv6adr;
                    }
                }
                
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagIPV6_V4
                {
                    public TagIPV6_V4()
                    {
                    }
                    
                    private IeIPV6adr ipv6AddressField;
                    private IeIPV4Address ipv4AddressField;
                    public IeIPV6adr ipv6Address
                    {
                        get
                        {
                            return ipv6AddressField;
                        }
                        internal set
                        {
                            ipv6AddressField = value;
                        }
                        
                    }
                    public IeIPV4Address ipv4Address
                    {
                        get
                        {
                            return ipv4AddressField;
                        }
                        internal set
                        {
                            ipv4AddressField = value;
                        }
                        
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeIPV6adr ieipv6adr = new IeIPV6adr();
                        ieipv6adr.Decode(frame, cursor, context);
                        this.ipv6Address = ieipv6adr;
                        IeIPV4Address ieipv4address = new IeIPV4Address();
                        ieipv4address.Decode(frame, cursor, context);
                        this.ipv4Address = ieipv4address;
                    }
                }
            }
        }
    }
}
