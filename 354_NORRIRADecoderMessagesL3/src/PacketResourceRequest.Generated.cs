namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(4165)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(5, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [System.ComponentModel.DisplayName("Packet Resource Request")]
    public class PacketResourceRequest : NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketResourceRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.PacketResourceRequest(identity, data);
        }
        
        protected PacketResourceRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagACESS_T OptionalACESS_T
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeGlobalTFI OptionalglobalTFI
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeTlli Optionaltlli
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeMsRadioAccess2Capability Optionalrac
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription channelRequestDescription
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagCHANGE_M OptionalCHANGE_M
        {
            get;
            internal set;
        }
        
        public byte C_VALUE
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagSIGN_V OptionalSIGN_V
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit interferenceLevels
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1 OptionalMORE1
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagACESS_T accessType=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagACESS_T();
                accessType.Decode(frame, cursor, context);
                this.OptionalACESS_T = accessType;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0))
            {
                NORRIRA.Decoder.Messages.L3.IeGlobalTFI globalTfi=new NORRIRA.Decoder.Messages.L3.IeGlobalTFI();
                globalTfi.Decode(frame, cursor, context);
                this.OptionalglobalTFI = globalTfi;
            }
            else
            {
                NORRIRA.Decoder.Messages.L3.IeTlli tlliElement=new NORRIRA.Decoder.Messages.L3.IeTlli();
                tlliElement.Decode(frame, cursor, context);
                this.Optionaltlli = tlliElement;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                NORRIRA.Decoder.Messages.L3.IeMsRadioAccess2Capability radioAccessCapability=new NORRIRA.Decoder.Messages.L3.IeMsRadioAccess2Capability();
                radioAccessCapability.Decode(frame, cursor, context);
                this.Optionalrac = radioAccessCapability;
            }
            NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription requestDescription=new NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription();
            requestDescription.Decode(frame, cursor, context);
            this.channelRequestDescription = requestDescription;
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagCHANGE_M changeMark=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagCHANGE_M();
                changeMark.Decode(frame, cursor, context);
                this.OptionalCHANGE_M = changeMark;
            }
            this.C_VALUE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagSIGN_V signVar=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagSIGN_V();
                signVar.Decode(frame, cursor, context);
                this.OptionalSIGN_V = signVar;
            }
            NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit levels=new NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit();
            levels.Decode(frame, cursor, context);
            this.interferenceLevels = levels;
            if ((cursor.BitsLeft > 0))
            {
                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1 more1=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1();
                more1.Decode(frame, cursor, context);
                this.OptionalMORE1 = more1;
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagACESS_T
        {
            
            public byte ACCESS_TYPE
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.ACCESS_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCHANGE_M
        {
            
            public byte CHANGE_MARK
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.CHANGE_MARK = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSIGN_V
        {
            
            public byte SIGN_VAR
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.SIGN_VAR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE1
        {
            
            public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99 OptionalR99
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                {
                    NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99 r99=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99();
                    r99.Decode(frame, cursor, context);
                    this.OptionalR99 = r99;
                }
            }
            
            [System.SerializableAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagR99
            {
                
                public NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements Optionalbep
                {
                    get;
                    internal set;
                }
                
                public NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements Optionalts
                {
                    get;
                    internal set;
                }
                
                public NORRIRA.Decoder.Messages.L3.IePfi Optionalpfi
                {
                    get;
                    internal set;
                }
                
                public byte additionalMsRacInformationAvailable
                {
                    get;
                    internal set;
                }
                
                public byte retransmissionOfPRR
                {
                    get;
                    internal set;
                }
                
                public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2 OptionalMORE2
                {
                    get;
                    internal set;
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                    {
                        NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements bepMeasurements=new NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements();
                        bepMeasurements.Decode(frame, cursor, context);
                        this.Optionalbep = bepMeasurements;
                    }
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                    {
                        NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements timeslotMeasurements=new NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements();
                        timeslotMeasurements.Decode(frame, cursor, context);
                        this.Optionalts = timeslotMeasurements;
                    }
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                    {
                        NORRIRA.Decoder.Messages.L3.IePfi pfiElement=new NORRIRA.Decoder.Messages.L3.IePfi();
                        pfiElement.Decode(frame, cursor, context);
                        this.Optionalpfi = pfiElement;
                    }
                    this.additionalMsRacInformationAvailable = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.retransmissionOfPRR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((cursor.BitsLeft > 0))
                    {
                        NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2 more2=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2();
                        more2.Decode(frame, cursor, context);
                        this.OptionalMORE2 = more2;
                    }
                }
                
                [System.SerializableAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagMORE2
                {
                    
                    public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5 OptionalR5
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                        {
                            NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5 r5=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5();
                            r5.Decode(frame, cursor, context);
                            this.OptionalR5 = r5;
                        }
                    }
                    
                    [System.SerializableAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagR5
                    {
                        
                        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA OptionalR5_DATA
                        {
                            get;
                            internal set;
                        }
                        
                        public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3 OptionalMORE3
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                            {
                                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA r5Data=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA();
                                r5Data.Decode(frame, cursor, context);
                                this.OptionalR5_DATA = r5Data;
                            }
                            if ((cursor.BitsLeft > 0))
                            {
                                NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3 more3=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3();
                                more3.Decode(frame, cursor, context);
                                this.OptionalMORE3 = more3;
                            }
                        }
                        
                        [System.SerializableAttribute()]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagR5_DATA
                        {
                            
                            public NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension Optionalext
                            {
                                get;
                                internal set;
                            }
                            
                            public NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription iuModeChannelRequestDesc
                            {
                                get;
                                internal set;
                            }
                            
                            public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA.TagHFN_LSB OptionalHFN_LSB
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                {
                                    NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension extension=new NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension();
                                    extension.Decode(frame, cursor, context);
                                    this.Optionalext = extension;
                                }
                                NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription channelRequestDesc=new NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription();
                                channelRequestDesc.Decode(frame, cursor, context);
                                this.iuModeChannelRequestDesc = channelRequestDesc;
                                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                {
                                    NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA.TagHFN_LSB hfnLsb=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagR5_DATA.TagHFN_LSB();
                                    hfnLsb.Decode(frame, cursor, context);
                                    this.OptionalHFN_LSB = hfnLsb;
                                }
                            }
                            
                            [System.SerializableAttribute()]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagHFN_LSB
                            {
                                
                                public byte HFN_LSB
                                {
                                    get;
                                    internal set;
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    this.HFN_LSB = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                }
                            }
                        }
                        
                        [System.SerializableAttribute()]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagMORE3
                        {
                            
                            public NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3.TagR6 OptionalR6
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                {
                                    NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3.TagR6 r6=new NORRIRA.Decoder.Messages.L3.PacketResourceRequest.TagMORE1.TagR99.TagMORE2.TagR5.TagMORE3.TagR6();
                                    r6.Decode(frame, cursor, context);
                                    this.OptionalR6 = r6;
                                }
                            }
                            
                            [System.SerializableAttribute()]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagR6
                            {
                                
                                public NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription OptionalextendedChannelRequestDescription
                                {
                                    get;
                                    internal set;
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                    {
                                        NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription extendedDescription=new NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription();
                                        extendedDescription.Decode(frame, cursor, context);
                                        this.OptionalextendedChannelRequestDescription = extendedDescription;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
