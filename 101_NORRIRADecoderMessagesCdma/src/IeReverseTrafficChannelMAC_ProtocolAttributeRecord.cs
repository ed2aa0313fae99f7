namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeReverseTrafficChannelMAC_ProtocolAttributeRecord
    {
        
        private byte m_length;
        
        private byte m_attributeID;
        
        private IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00 m_OptionalAttributeIDIs0x00;
        
        private IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01 m_OptionalAttributeIDIs0x01;
        
        private IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_else m_OptionalAttributeIDIsElse;
        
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
        
        public byte AttributeID
        {
            get
            {
                return this.m_attributeID;
            }
            internal set
            {
                this.m_attributeID = value;
            }
        }
        
        public IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00 OptionalAttributeID_0x00
        {
            get
            {
                return this.m_OptionalAttributeIDIs0x00;
            }
            internal set
            {
                this.m_OptionalAttributeIDIs0x00 = value;
            }
        }
        
        public IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01 OptionalAttributeID_0x01
        {
            get
            {
                return this.m_OptionalAttributeIDIs0x01;
            }
            internal set
            {
                this.m_OptionalAttributeIDIs0x01 = value;
            }
        }
        
        public IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_else OptionalAttributeID_else
        {
            get
            {
                return this.m_OptionalAttributeIDIsElse;
            }
            internal set
            {
                this.m_OptionalAttributeIDIsElse = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                this.AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.AttributeID == 0))
                {
                    TagAttributeID_0x00 newValue = new TagAttributeID_0x00();
                    newValue.Decode(frame, cursor, context);
                    this.OptionalAttributeID_0x00 = newValue;
                }
                else
                {
                    if ((this.AttributeID == 1))
                    {
                        TagAttributeID_0x01 newValue = new TagAttributeID_0x01();
                        newValue.Decode(frame, cursor, context);
                        this.OptionalAttributeID_0x01 = newValue;
                    }
                    else
                    {
                        TagAttributeID_else newValue = new TagAttributeID_else();
                        newValue.Decode(frame, cursor, context);
                        this.OptionalAttributeID_else = newValue;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_0x00
        {
            
            private ReadOnlyCollection<PowerParametersArrayElement> m_powerParametersArray;
            
            public ReadOnlyCollection<PowerParametersArrayElement> PowerParametersArray
            {
                get
                {
                    if ((this.m_powerParametersArray == null))
                    {
                        this.m_powerParametersArray = new ReadOnlyCollection<IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00.PowerParametersArrayElement>(new List<IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00.PowerParametersArrayElement>());
                    }
                    return this.m_powerParametersArray;
                }
                internal set
                {
                    this.m_powerParametersArray = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Allocate enough space to accommodate all elements.
                int length = 51;
                List<PowerParametersArrayElement> PowerParametersCollection = new List<PowerParametersArrayElement>(length);
                
                for (int i = 0; (i < length); i++)
                {
                    if ((cursor.BitsLeft < 40))
                    {
                        break;
                    }
                    PowerParametersArrayElement Tmp = new PowerParametersArrayElement();
                    Tmp.Decode(frame, cursor, context);
                    PowerParametersCollection.Add(Tmp);
                }
                this.PowerParametersArray = new ReadOnlyCollection<PowerParametersArrayElement>(PowerParametersCollection);
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class PowerParametersArrayElement
            {
                
                private byte m_ValueID;
                
                private byte m_DataOffsetNom;
                
                private byte m_DataOffset9_6_kbps;
                
                private byte m_DataOffset19_2_kbps;
                
                private byte m_DataOffset38_4_kbps;
                
                private byte m_DataOffset76_8_kbps;
                
                private byte m_DataOffset153_6_kbps;
                
                private byte m_RPCStep;
                
                private byte m_Reserved;
                
                public byte ValueID
                {
                    get
                    {
                        return this.m_ValueID;
                    }
                    internal set
                    {
                        this.m_ValueID = value;
                    }
                }
                
                public byte DataOffsetNom
                {
                    get
                    {
                        return this.m_DataOffsetNom;
                    }
                    internal set
                    {
                        this.m_DataOffsetNom = value;
                    }
                }
                
                public byte DataOffset9k6
                {
                    get
                    {
                        return this.m_DataOffset9_6_kbps;
                    }
                    internal set
                    {
                        this.m_DataOffset9_6_kbps = value;
                    }
                }
                
                public byte DataOffset19k2
                {
                    get
                    {
                        return this.m_DataOffset19_2_kbps;
                    }
                    internal set
                    {
                        this.m_DataOffset19_2_kbps = value;
                    }
                }
                
                public byte DataOffset38k4
                {
                    get
                    {
                        return this.m_DataOffset38_4_kbps;
                    }
                    internal set
                    {
                        this.m_DataOffset38_4_kbps = value;
                    }
                }
                
                public byte DataOffset76k8
                {
                    get
                    {
                        return this.m_DataOffset76_8_kbps;
                    }
                    internal set
                    {
                        this.m_DataOffset76_8_kbps = value;
                    }
                }
                
                public byte DataOffset153k6
                {
                    get
                    {
                        return this.m_DataOffset153_6_kbps;
                    }
                    internal set
                    {
                        this.m_DataOffset153_6_kbps = value;
                    }
                }
                
                public byte RPCStep
                {
                    get
                    {
                        return this.m_RPCStep;
                    }
                    internal set
                    {
                        this.m_RPCStep = value;
                    }
                }
                
                public byte Reserved
                {
                    get
                    {
                        return this.m_Reserved;
                    }
                    internal set
                    {
                        this.m_Reserved = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.DataOffsetNom = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.DataOffset9k6 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.DataOffset19k2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.DataOffset38k4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.DataOffset76k8 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.DataOffset153k6 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.RPCStep = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    this.Reserved = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_0x01
        {
            
            private ReadOnlyCollection<RateParametersArrayElement> m_rateParametersArray;
            
            public ReadOnlyCollection<RateParametersArrayElement> RateParametersArray
            {
                get
                {
                    if ((this.m_rateParametersArray == null))
                    {
                        this.m_rateParametersArray = new ReadOnlyCollection<IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01.RateParametersArrayElement>(new List<IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01.RateParametersArrayElement>());
                    }
                    return this.m_rateParametersArray;
                }
                internal set
                {
                    this.m_rateParametersArray = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Allocate enough space to accommodate all elements.
                List<RateParametersArrayElement> RateParameters = new List<RateParametersArrayElement>(29);
                
                for (int i = 0; (i < 29); i++)
                {
                    if ((cursor.BitsLeft < 72))
                    {
                        break;
                    }
                    RateParametersArrayElement Tmp = new RateParametersArrayElement();
                    Tmp.Decode(frame, cursor, context);
                    RateParameters.Add(Tmp);
                }
                this.RateParametersArray = new ReadOnlyCollection<RateParametersArrayElement>(RateParameters);
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class RateParametersArrayElement
            {
                
                private byte m_ValueID;
                
                private byte m_Transition009k6_019k2;
                
                private byte m_Transition019k2_038k4;
                
                private byte m_Transition038k4_076k8;
                
                private byte m_Transition076k8_153k6;
                
                private byte m_Transition019k2_009k6;
                
                private byte m_Transition038k4_019k2;
                
                private byte m_Transition076k8_038k4;
                
                private byte m_Transition153k6_076k8;
                
                public byte ValueID
                {
                    get
                    {
                        return this.m_ValueID;
                    }
                    internal set
                    {
                        this.m_ValueID = value;
                    }
                }
                
                public byte Transition009k6_019k2
                {
                    get
                    {
                        return this.m_Transition009k6_019k2;
                    }
                    internal set
                    {
                        this.m_Transition009k6_019k2 = value;
                    }
                }
                
                public byte Transition019k2_038k4
                {
                    get
                    {
                        return this.m_Transition019k2_038k4;
                    }
                    internal set
                    {
                        this.m_Transition019k2_038k4 = value;
                    }
                }
                
                public byte Transition038k4_076k8
                {
                    get
                    {
                        return this.m_Transition038k4_076k8;
                    }
                    internal set
                    {
                        this.m_Transition038k4_076k8 = value;
                    }
                }
                
                public byte Transition076k8_153k6
                {
                    get
                    {
                        return this.m_Transition076k8_153k6;
                    }
                    internal set
                    {
                        this.m_Transition076k8_153k6 = value;
                    }
                }
                
                public byte Transition019k2_009k6
                {
                    get
                    {
                        return this.m_Transition019k2_009k6;
                    }
                    internal set
                    {
                        this.m_Transition019k2_009k6 = value;
                    }
                }
                
                public byte Transition038k4_019k2
                {
                    get
                    {
                        return this.m_Transition038k4_019k2;
                    }
                    internal set
                    {
                        this.m_Transition038k4_019k2 = value;
                    }
                }
                
                public byte Transition076k8_038k4
                {
                    get
                    {
                        return this.m_Transition076k8_038k4;
                    }
                    internal set
                    {
                        this.m_Transition076k8_038k4 = value;
                    }
                }
                
                public byte Transition153k6_076k8
                {
                    get
                    {
                        return this.m_Transition153k6_076k8;
                    }
                    internal set
                    {
                        this.m_Transition153k6_076k8 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition009k6_019k2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition019k2_038k4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition038k4_076k8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition076k8_153k6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition019k2_009k6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition038k4_019k2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition076k8_038k4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Transition153k6_076k8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_else
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
