namespace NORRIRA.Decoder.Messages.Cdma
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;

    [MessageAttribute(MessageIdentity.CdmaFtchServiceConnect)]
    [ParentMessageAttribute(20, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Service Connect")]
    public class FtchServiceConnect : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage
    {
        protected FtchServiceConnect(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchServiceConnect));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchServiceConnect(identity, data);
        }

        public IeConditionalCdmaLayer2Header_FTCH layer2Block { get; internal set; }

        public byte USE_TIME { get; internal set; }

        public IeACTION_TIME ACTION_TIME { get; internal set; }

        public byte SERV_CON_SEQ { get; internal set; }

        public FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG OptionalRevA_USE_OLD_SERV_CONFIG { get; internal set; }

        public FtchServiceConnect.TagRev0 OptionalRev0 { get; internal set; }

        public FtchServiceConnect.TagUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0 OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0 { get; internal set; }

        public FtchServiceConnect.TagRevA OptionalRevA { get; internal set; }

        public IeConditionalCrc16Bits CRC { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2Header_FTCH layer2Header = new IeConditionalCdmaLayer2Header_FTCH();
                layer2Header.Decode(frame, cursor, context);
                this.layer2Block = layer2Header;
                this.USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                IeACTION_TIME actionTime = new IeACTION_TIME();
                actionTime.Decode(frame, cursor, context);
                this.ACTION_TIME = actionTime;
                this.SERV_CON_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG revA = new FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG();
                    revA.Decode(frame, cursor, context);
                    this.OptionalRevA_USE_OLD_SERV_CONFIG = revA;
                }
                else
                {
                    FtchServiceConnect.TagRev0 rev0 = new FtchServiceConnect.TagRev0();
                    rev0.Decode(frame, cursor, context);
                    this.OptionalRev0 = rev0;
                }
                if ((this.OptionalRevA_USE_OLD_SERV_CONFIG != null && this.OptionalRevA_USE_OLD_SERV_CONFIG.USE_OLD_SERV_CONFIG != 1)
                    || context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7)
                {
                    FtchServiceConnect.TagUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0 serviceConfig = new FtchServiceConnect.TagUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0();
                    serviceConfig.Decode(frame, cursor, context);
                    this.OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0 = serviceConfig;
                }
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    FtchServiceConnect.TagRevA revAFields = new FtchServiceConnect.TagRevA();
                    revAFields.Decode(frame, cursor, context, this.OptionalRevA_USE_OLD_SERV_CONFIG);
                    this.OptionalRevA = revAFields;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
            crc.Decode(frame, cursor, context);
            this.CRC = crc;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRevA_USE_OLD_SERV_CONFIG
        {
            public byte RESERVED { get; internal set; }

            public byte USE_OLD_SERV_CONFIG { get; internal set; }

            public byte SYNC_ID_INCL { get; internal set; }

            public FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG.TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.USE_OLD_SERV_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SYNC_ID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.SYNC_ID_INCL == 1)
                {
                    FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG.TagINCL_SYNC_ID_INCL syncId = new FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG.TagINCL_SYNC_ID_INCL();
                    syncId.Decode(frame, cursor, context);
                    this.OptionalINCL_SYNC_ID_INCL = syncId;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_SYNC_ID_INCL
            {
                public byte SYNC_ID_LEN { get; internal set; }

                public ReadOnlyCollection<byte> SYNC_ID_ARRAY
                { 
                    get
                    {
                        if (this.m_sYNC_ID_ARRAY == null)
                        {
                            this.m_sYNC_ID_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m_sYNC_ID_ARRAY;
                    }

                    internal set
                    {
                        this.m_sYNC_ID_ARRAY = value;
                    }
                }

                private ReadOnlyCollection<byte> m_sYNC_ID_ARRAY;

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SYNC_ID_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    int capacity = this.SYNC_ID_LEN > 16 ? 16 : this.SYNC_ID_LEN;
                    List<byte> items = new List<byte>(capacity);
                    for (int i = 0; i < 16 && i < this.SYNC_ID_LEN; i++)
                    {
                        items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.SYNC_ID_ARRAY = new ReadOnlyCollection<byte>(items);
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRev0
        {
            public byte RESERVED { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0
        {
            public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE { get; internal set; }

            public byte RECORD_LEN { get; internal set; }

            public IeServiceConfiguration ServiceConfiguration { get; internal set; }

            public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE_2 { get; internal set; }

            public byte RECORD_LEN_2 { get; internal set; }

            public IeNonNegotiableServiceConfiguration NonNegotiableServiceConfiguration { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRECORD_TYPE_3_7_5_1 recordType = new IeRECORD_TYPE_3_7_5_1();
                recordType.Decode(frame, cursor, context);
                this.RECORD_TYPE = recordType;
                this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeServiceConfiguration serviceConfiguration = new IeServiceConfiguration();
                serviceConfiguration.Decode(frame, cursor, context, this.RECORD_LEN);
                this.ServiceConfiguration = serviceConfiguration;
                IeRECORD_TYPE_3_7_5_1 recordType2 = new IeRECORD_TYPE_3_7_5_1();
                recordType2.Decode(frame, cursor, context);
                this.RECORD_TYPE_2 = recordType2;
                this.RECORD_LEN_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeNonNegotiableServiceConfiguration nonNegotiable = new IeNonNegotiableServiceConfiguration();
                nonNegotiable.Decode(frame, cursor, context, this.RECORD_TYPE_2.RECORD_TYPE, this.RECORD_LEN_2);
                this.NonNegotiableServiceConfiguration = nonNegotiable;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRevA
        {
            public FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10 OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, FtchServiceConnect.TagRevA_USE_OLD_SERV_CONFIG OptionalRevA_USE_OLD_SERV_CONFIG)
            {
                if (OptionalRevA_USE_OLD_SERV_CONFIG.USE_OLD_SERV_CONFIG != 1 && OptionalRevA_USE_OLD_SERV_CONFIG.USE_OLD_SERV_CONFIG != 2)
                {
                    FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10 callControl = new FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10();
                    callControl.Decode(frame, cursor, context);
                    this.OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_10 = callControl;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagUSE_OLD_SERV_CONFIG_NOT_01_or_10
            {
                public byte CC_INFO_INCL { get; internal set; }

                public FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL OptionalINCL_CC_INFO_INCL { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.CC_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (this.CC_INFO_INCL == 1)
                    {
                        FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL ccInfo = new FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL();
                        ccInfo.Decode(frame, cursor, context);
                        this.OptionalINCL_CC_INFO_INCL = ccInfo;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagINCL_CC_INFO_INCL
                {
                    public byte NUM_CALLS_ASSIGN { get; internal set; }

                    public ReadOnlyCollection<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement> NUM_CALLS_ASSIGN_ARRAY
                    { 
                        get
                        {
                            if (this.m_nUM_CALLS_ASSIGN_ARRAY == null)
                            {
                                this.m_nUM_CALLS_ASSIGN_ARRAY = new ReadOnlyCollection<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement>(new List<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement>());
                            }
                            return this.m_nUM_CALLS_ASSIGN_ARRAY;
                        }

                        internal set
                        {
                            this.m_nUM_CALLS_ASSIGN_ARRAY = value;
                        }
                    }

                    private ReadOnlyCollection<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement> m_nUM_CALLS_ASSIGN_ARRAY;

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NUM_CALLS_ASSIGN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        int capacity = this.NUM_CALLS_ASSIGN > 256 ? 256 : this.NUM_CALLS_ASSIGN;
                        List<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement> items = new List<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement>(capacity);
                        for (int i = 0; i < 256 && i < this.NUM_CALLS_ASSIGN; i++)
                        {
                            FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement element = new FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement();
                            element.Decode(frame, cursor, context);
                            items.Add(element);
                        }
                        this.NUM_CALLS_ASSIGN_ARRAY = new ReadOnlyCollection<FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement>(items);
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class NUM_CALLS_ASSIGN_ARRAYElement
                    {
                        public byte CON_REF { get; internal set; }

                        public byte RESPONSE_IND { get; internal set; }

                        public FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND OptionalINCL_RESPONSE_IND { get; internal set; }

                        public FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND_else OptionalINCL_RESPONSE_IND_else { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            this.RESPONSE_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            if (this.RESPONSE_IND == 1)
                            {
                                FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND response = new FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND();
                                response.Decode(frame, cursor, context);
                                this.OptionalINCL_RESPONSE_IND = response;
                            }
                            else
                            {
                                FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND_else noResponse = new FtchServiceConnect.TagRevA.TagUSE_OLD_SERV_CONFIG_NOT_01_or_10.TagINCL_CC_INFO_INCL.NUM_CALLS_ASSIGN_ARRAYElement.TagINCL_RESPONSE_IND_else();
                                noResponse.Decode(frame, cursor, context);
                                this.OptionalINCL_RESPONSE_IND_else = noResponse;
                            }
                        }

                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagINCL_RESPONSE_IND
                        {
                            public byte TAG { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.TAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            }
                        }

                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagINCL_RESPONSE_IND_else
                        {
                            public byte BYPASS_ALERT_ANSWER { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.BYPASS_ALERT_ANSWER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            }
                        }
                    }
                }
            }
        }
    }
}
