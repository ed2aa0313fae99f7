using System;

namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute]
    [System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { ((byte)(3)), ((byte)(53)) }, typeof(NORRIRA.Decoder.Messages.L3.CcMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(821)))]
    [System.ComponentModel.DisplayNameAttribute("Start DTMF")]
    public class StartDtmf : CcMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(StartDtmf));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new StartDtmf(identity, data);
        }
        protected StartDtmf(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        public NORRIRA.Decoder.Messages.L3.IeKeypadFacility OptionalkeypadFacility { get; internal set; }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool EndOfMessage = false;
            while(EndOfMessage == false)
            {
                if((OptionalkeypadFacility == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 44) == true))
                {
                    NORRIRA.Decoder.Messages.L3.IeKeypadFacility tmp_IeKeypadFacility = new NORRIRA.Decoder.Messages.L3.IeKeypadFacility();
                    tmp_IeKeypadFacility.Decode(frame, cursor, context);
                    OptionalkeypadFacility = tmp_IeKeypadFacility;
                }
                else
                {
                    EndOfMessage = true;
                }
            }
        }
    }
    [SerializableAttribute]
    [System.ComponentModel.DisplayNameAttribute("Modify Complete")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { ((byte)(3)), ((byte)(31)) }, typeof(NORRIRA.Decoder.Messages.L3.CcMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(799)))]
    public class ModifyComplete : CcMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ModifyComplete));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new ModifyComplete(identity, data);
        }
        protected ModifyComplete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        public NORRIRA.Decoder.Messages.L3.IeBearerCapability bearerCapability { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeLowLayerComp OptionallowLayerComp { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeHighLayerComp OptionalhighLayerComp { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection OptionalreverseCallSetupDirection { get; internal set; }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.L3.IeBearerCapability tmp_IeBearerCapability = new NORRIRA.Decoder.Messages.L3.IeBearerCapability();
            tmp_IeBearerCapability.Decode(frame, cursor, context);
            bearerCapability = tmp_IeBearerCapability;
            bool EndOfMessage = false;
            while(EndOfMessage == false)
            {
                if((OptionallowLayerComp == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124) == true))
                {
                    NORRIRA.Decoder.Messages.L3.IeLowLayerComp tmp_IeLowLayerComp = new NORRIRA.Decoder.Messages.L3.IeLowLayerComp();
                    tmp_IeLowLayerComp.Decode(frame, cursor, context);
                    OptionallowLayerComp = tmp_IeLowLayerComp;
                }
                else
                {
                    if((OptionalhighLayerComp == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125) == true))
                    {
                        NORRIRA.Decoder.Messages.L3.IeHighLayerComp tmp_IeHighLayerComp = new NORRIRA.Decoder.Messages.L3.IeHighLayerComp();
                        tmp_IeHighLayerComp.Decode(frame, cursor, context);
                        OptionalhighLayerComp = tmp_IeHighLayerComp;
                    }
                    else
                    {
                        if((OptionalreverseCallSetupDirection == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163) == true))
                        {
                            NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection tmp_IeReverseCallSetupDirection = new NORRIRA.Decoder.Messages.L3.IeReverseCallSetupDirection();
                            tmp_IeReverseCallSetupDirection.Decode(frame, cursor, context);
                            OptionalreverseCallSetupDirection = tmp_IeReverseCallSetupDirection;
                        }
                        else
                        {
                            EndOfMessage = true;
                        }
                    }
                }
            }
        }
    }
    [SerializableAttribute]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { ((byte)(3)), ((byte)(7)) }, typeof(NORRIRA.Decoder.Messages.L3.CcMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(775)))]
    [System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [System.ComponentModel.DisplayNameAttribute("Connect")]
    public class Connect : CcMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Connect));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Connect(identity, data);
        }
        protected Connect(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        public TagNW_TO_MS OptionalNW_TO_MS { get; internal set; }
        public TagMS_TO_NW OptionalMS_TO_NW { get; internal set; }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if(context.Direction == NORRIRA.DataModel.MessageDirection.From)
            {
                TagNW_TO_MS tmp_TagNW_TO_MS = new TagNW_TO_MS();
                tmp_TagNW_TO_MS.Decode(frame, cursor, context);
                OptionalNW_TO_MS = tmp_TagNW_TO_MS;
            }
            else
            {
                TagMS_TO_NW tmp_TagMS_TO_NW = new TagMS_TO_NW();
                tmp_TagMS_TO_NW.Decode(frame, cursor, context);
                OptionalMS_TO_NW = tmp_TagMS_TO_NW;
            }
        }
        [SerializableAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNW_TO_MS
        {
            public NORRIRA.Decoder.Messages.L3.IeFacility Optionalfacility { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeProgressIndicator OptionalprogressIndicator { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeConnectedNumber OptionalconnectedNumber { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress OptionalconnectedSubaddress { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeUserUser OptionaluserUser { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                bool EndOfMessage = false;
                while(EndOfMessage == false)
                {
                    if((Optionalfacility == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28) == true))
                    {
                        NORRIRA.Decoder.Messages.L3.IeFacility tmp_IeFacility = new NORRIRA.Decoder.Messages.L3.IeFacility();
                        tmp_IeFacility.Decode(frame, cursor, context);
                        Optionalfacility = tmp_IeFacility;
                    }
                    else
                    {
                        if((OptionalprogressIndicator == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30) == true))
                        {
                            NORRIRA.Decoder.Messages.L3.IeProgressIndicator tmp_IeProgressIndicator = new NORRIRA.Decoder.Messages.L3.IeProgressIndicator();
                            tmp_IeProgressIndicator.Decode(frame, cursor, context);
                            OptionalprogressIndicator = tmp_IeProgressIndicator;
                        }
                        else
                        {
                            if((OptionalconnectedNumber == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 76) == true))
                            {
                                NORRIRA.Decoder.Messages.L3.IeConnectedNumber tmp_IeConnectedNumber = new NORRIRA.Decoder.Messages.L3.IeConnectedNumber();
                                tmp_IeConnectedNumber.Decode(frame, cursor, context);
                                OptionalconnectedNumber = tmp_IeConnectedNumber;
                            }
                            else
                            {
                                if((OptionalconnectedSubaddress == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 77) == true))
                                {
                                    NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress tmp_IeConnectedSubaddress = new NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress();
                                    tmp_IeConnectedSubaddress.Decode(frame, cursor, context);
                                    OptionalconnectedSubaddress = tmp_IeConnectedSubaddress;
                                }
                                else
                                {
                                    if((OptionaluserUser == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126) == true))
                                    {
                                        NORRIRA.Decoder.Messages.L3.IeUserUser tmp_IeUserUser = new NORRIRA.Decoder.Messages.L3.IeUserUser();
                                        tmp_IeUserUser.Decode(frame, cursor, context);
                                        OptionaluserUser = tmp_IeUserUser;
                                    }
                                    else
                                    {
                                        EndOfMessage = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        [SerializableAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMS_TO_NW
        {
            public NORRIRA.Decoder.Messages.L3.IeFacility Optionalfacility { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress OptionalconnectedSubaddress { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeUserUser OptionaluserUser { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeSsVersionIndicator OptionalssVersion { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeStreamIdentifier OptionalstreamIdentifier { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                bool EndOfMessage = false;
                while(EndOfMessage == false)
                {
                    if((Optionalfacility == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28) == true))
                    {
                        NORRIRA.Decoder.Messages.L3.IeFacility tmp_IeFacility = new NORRIRA.Decoder.Messages.L3.IeFacility();
                        tmp_IeFacility.Decode(frame, cursor, context);
                        Optionalfacility = tmp_IeFacility;
                    }
                    else
                    {
                        if((OptionalconnectedSubaddress == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 77) == true))
                        {
                            NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress tmp_IeConnectedSubaddress = new NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress();
                            tmp_IeConnectedSubaddress.Decode(frame, cursor, context);
                            OptionalconnectedSubaddress = tmp_IeConnectedSubaddress;
                        }
                        else
                        {
                            if((OptionaluserUser == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126) == true))
                            {
                                NORRIRA.Decoder.Messages.L3.IeUserUser tmp_IeUserUser = new NORRIRA.Decoder.Messages.L3.IeUserUser();
                                tmp_IeUserUser.Decode(frame, cursor, context);
                                OptionaluserUser = tmp_IeUserUser;
                            }
                            else
                            {
                                if((OptionalssVersion == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127) == true))
                                {
                                    NORRIRA.Decoder.Messages.L3.IeSsVersionIndicator tmp_IeSsVersionIndicator = new NORRIRA.Decoder.Messages.L3.IeSsVersionIndicator();
                                    tmp_IeSsVersionIndicator.Decode(frame, cursor, context);
                                    OptionalssVersion = tmp_IeSsVersionIndicator;
                                }
                                else
                                {
                                    if((OptionalstreamIdentifier == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 45) == true))
                                    {
                                        NORRIRA.Decoder.Messages.L3.IeStreamIdentifier tmp_IeStreamIdentifier = new NORRIRA.Decoder.Messages.L3.IeStreamIdentifier();
                                        tmp_IeStreamIdentifier.Decode(frame, cursor, context);
                                        OptionalstreamIdentifier = tmp_IeStreamIdentifier;
                                    }
                                    else
                                    {
                                        EndOfMessage = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    [SerializableAttribute]
    [System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { ((byte)(3)), ((byte)(24)) }, typeof(NORRIRA.Decoder.Messages.L3.CcMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(792)))]
    [System.ComponentModel.DisplayNameAttribute("Hold")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class Hold : CcMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Hold));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Hold(identity, data);
        }
        protected Hold(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePlmnIdentity
    {
        public byte GalsarenDigit2 { get; internal set; }
        public byte GalsarenDigit1 { get; internal set; }
        public byte MncDigit3 { get; internal set; }
        public byte GalsarenDigit3 { get; internal set; }
        public byte MncDigit2 { get; internal set; }
        public byte MncDigit1 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            GalsarenDigit2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            GalsarenDigit1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            MncDigit3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            GalsarenDigit3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            MncDigit2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            MncDigit1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMsClassMark3_PositioningBits
    {
        public byte MS_Assisted_E_OTD { get; internal set; }
        public byte MS_Based_E_OTD { get; internal set; }
        public byte MS_Assisted_GPS { get; internal set; }
        public byte MS_Based_GPS { get; internal set; }
        public byte Conventional_GPS { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            MS_Assisted_E_OTD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            MS_Based_E_OTD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            MS_Assisted_GPS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            MS_Based_GPS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            Conventional_GPS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMsClassmark3_8pskStruct
    {
        public byte modulationCapability { get; internal set; }
        public TagRF_CAP1 OptionalRF_CAP1 { get; internal set; }
        public TagRF_CAP2 OptionalRF_CAP2 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            modulationCapability = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                TagRF_CAP1 tmp_TagRF_CAP1 = new TagRF_CAP1();
                tmp_TagRF_CAP1.Decode(frame, cursor, context);
                OptionalRF_CAP1 = tmp_TagRF_CAP1;
            }
            if((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                TagRF_CAP2 tmp_TagRF_CAP2 = new TagRF_CAP2();
                tmp_TagRF_CAP2.Decode(frame, cursor, context);
                OptionalRF_CAP2 = tmp_TagRF_CAP2;
            }
        }
        [SerializableAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRF_CAP1
        {
            public byte edgeRfPowerCapability1 { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                edgeRfPowerCapability1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }
        [SerializableAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRF_CAP2
        {
            public byte edgeRfPowerCapability2 { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                edgeRfPowerCapability2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGeranIuModeCapabilitiesStruct
    {
        public byte Length { get; internal set; }
        public byte FloIuCapability { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Length = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            cursor.PushBitLimit(((int)(Length)));
            try
            {
                FloIuCapability = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMsClassmark3_A5Bits
    {
        public byte A5_7 { get; internal set; }
        public byte A5_6 { get; internal set; }
        public byte A5_5 { get; internal set; }
        public byte A5_4 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            A5_7 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            A5_6 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            A5_5 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            A5_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMobileIdentity_Contents_Oct3_MBMS
    {
        public byte spare { get; internal set; }
        public byte MbmsSessionIdentityIndication { get; internal set; }
        public byte GalsarenMncIndication { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte FirstFourIdBits)
        {
            spare = 0;
            MbmsSessionIdentityIndication = ((byte)((((byte)(FirstFourIdBits >> 1))) & 1));
            GalsarenMncIndication = ((byte)((((byte)(FirstFourIdBits))) & 1));
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMobileIdentity_TGMI_MBMS
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_mbmsServiceIdentity;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> mbmsServiceIdentity
        {
            get
            {
                if (m_mbmsServiceIdentity == null)
                {
                    m_mbmsServiceIdentity = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_mbmsServiceIdentity;
            }
            internal set { m_mbmsServiceIdentity = value; }
        }
        public NORRIRA.Decoder.Messages.L3.IePlmnIdentity OptionalplmnIdentity { get; internal set; }
        public TagMBMS_SESS_ID_IND OptionalMBMS_SESS_ID_IND { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Length, NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3 oct3)
        {
            System.Collections.Generic.List<byte> tmpCollection = new System.Collections.Generic.List<byte>(3);
            for (int index = 0; index < 3; index++)
            {
                tmpCollection.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            mbmsServiceIdentity = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpCollection);
            if((oct3.Optionalmbms.GalsarenMncIndication == 1))
            {
                NORRIRA.Decoder.Messages.L3.IePlmnIdentity tmp_IePlmnIdentity = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
                tmp_IePlmnIdentity.Decode(frame, cursor, context);
                OptionalplmnIdentity = tmp_IePlmnIdentity;
            }
            if((oct3.Optionalmbms.MbmsSessionIdentityIndication == 1))
            {
                TagMBMS_SESS_ID_IND tmp_TagMBMS_SESS_ID_IND = new TagMBMS_SESS_ID_IND();
                tmp_TagMBMS_SESS_ID_IND.Decode(frame, cursor, context);
                OptionalMBMS_SESS_ID_IND = tmp_TagMBMS_SESS_ID_IND;
            }
        }
        [SerializableAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMBMS_SESS_ID_IND
        {
            public byte mbmsSessionIdentity { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                mbmsSessionIdentity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
    [SerializableAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMobileIdentity_Contents_Oct3
    {
        public byte FirstFourIdBits { get; internal set; }
        public byte OddEvenIndic { get; internal set; }
        public byte TypeOfIdentity { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3_MBMS Optionalmbms { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            FirstFourIdBits = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            OddEvenIndic = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            TypeOfIdentity = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            if((TypeOfIdentity == 5))
            {
                NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3_MBMS tmp_IeMobileIdentity_Contents_Oct3_MBMS = new NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3_MBMS();
                tmp_IeMobileIdentity_Contents_Oct3_MBMS.Decode(frame, cursor, context, FirstFourIdBits);
                Optionalmbms = tmp_IeMobileIdentity_Contents_Oct3_MBMS;
            }
        }
    }
}
