namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [ParentMessage(28 /* 0x0000001C */, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Message(MessageIdentity.WCDMA_RRC_DCCH_DOWNLINK__HANDOVER_FROM_UTRAN_COMMAND_E_UTRA)]
    [System.ComponentModel.DisplayName(@"Handover From UTRAN Command-EUTRA (DL-DCCH)")]
    [System.Reflection.Obfuscation(Exclude=true,Feature="renaming")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HandoverFromUtranCommandEutra : WcdmaRrcDcchDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverFromUtranCommandEutra));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverFromUtranCommandEutra(identity, data);
        }

        protected HandoverFromUtranCommandEutra(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }


        public byte _choice_2
        {
            get;
            internal set;
        }

        public HandoverFromUtranCommandEutra.Tagr8 Optionalr8
        {
            get;
            internal set;
        }
        public HandoverFromUtranCommandEutra.TagcriticalExtensions OptionalcriticalExtensions
        {
            get;
            internal set;
        }
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        HandoverFromUtranCommandEutra.Tagr8 optionalr8 = new HandoverFromUtranCommandEutra.Tagr8();
                        optionalr8.Decode(frame, cursor, context);
                        this.Optionalr8 = optionalr8;
                        break;
                    }
                case 1:
                    {
                        HandoverFromUtranCommandEutra.TagcriticalExtensions optionalcriticalExtensions = new HandoverFromUtranCommandEutra.TagcriticalExtensions();
                        optionalcriticalExtensions.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions = optionalcriticalExtensions;
                        break;
                    }

            }
        }
        #endregion

        #region Sequence definitions
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagr8
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }

            public IeHandoverFromUTRANCommand_EUTRA_r8_IEs handoverFromUTRANCommand_EUTRA_r8 { get; internal set; }

            public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANCommand_EUTRA_r8_add_ext { get; internal set; }

            public HandoverFromUtranCommandEutra.Tagr8.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsr8 = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsr8.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsr8 = bitmapOfOptionalFlagsr8;
                }
                {
                    IeHandoverFromUTRANCommand_EUTRA_r8_IEs handoverFromUTRANCommand_EUTRA_r8 = new IeHandoverFromUTRANCommand_EUTRA_r8_IEs();
                    handoverFromUTRANCommand_EUTRA_r8.Decode(frame, cursor, context);
                    this.handoverFromUTRANCommand_EUTRA_r8 = handoverFromUTRANCommand_EUTRA_r8;
                }

                //OPTIONAL
                if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString optionalhandoverFromUTRANCommand_EUTRA_r8_add_ext = new IeAsn1PerDynamicBitString();
                    optionalhandoverFromUTRANCommand_EUTRA_r8_add_ext.Decode(frame, cursor, context);
                    this.OptionalhandoverFromUTRANCommand_EUTRA_r8_add_ext = optionalhandoverFromUTRANCommand_EUTRA_r8_add_ext;
                }


                //OPTIONAL
                if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
                {
                    HandoverFromUtranCommandEutra.Tagr8.TagnonCriticalExtensions optionalnonCriticalExtensions = new HandoverFromUtranCommandEutra.Tagr8.TagnonCriticalExtensions();
                    optionalnonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                }
            }
        #endregion

            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagnonCriticalExtensions
            {
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
        #endregion

            }
            #endregion

        }
        #endregion
        #region Sequence definitions
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagcriticalExtensions
        {
            public byte _choice_4
            {
                get;
                internal set;
            }

            public HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11 Optionalr11
            {
                get;
                internal set;
            }
            public HandoverFromUtranCommandEutra.TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1
            {
                get;
                internal set;
            }
        #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        {
                            HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11 optionalr11 = new HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11();
                            optionalr11.Decode(frame, cursor, context);
                            this.Optionalr11 = optionalr11;
                            break;
                        }
                    case 1:
                        {
                            HandoverFromUtranCommandEutra.TagcriticalExtensions.TagcriticalExtensions_1 optionalcriticalExtensions_1 = new HandoverFromUtranCommandEutra.TagcriticalExtensions.TagcriticalExtensions_1();
                            optionalcriticalExtensions_1.Decode(frame, cursor, context);
                            this.OptionalcriticalExtensions_1 = optionalcriticalExtensions_1;
                            break;
                        }

                }
            }
        #endregion

            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagr11
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }

                public IeHandoverFromUTRANCommand_EUTRA_r11_IEs handoverFromUTRANCommand_EUTRA_r11 { get; internal set; }

                public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANCommand_EUTRA_r11_add_ext { get; internal set; }

                public HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsr11 = bitmapOfOptionalFlagsr11;
                    }
                    {
                        IeHandoverFromUTRANCommand_EUTRA_r11_IEs handoverFromUTRANCommand_EUTRA_r11 = new IeHandoverFromUTRANCommand_EUTRA_r11_IEs();
                        handoverFromUTRANCommand_EUTRA_r11.Decode(frame, cursor, context);
                        this.handoverFromUTRANCommand_EUTRA_r11 = handoverFromUTRANCommand_EUTRA_r11;
                    }

                    //OPTIONAL
                    if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString optionalhandoverFromUTRANCommand_EUTRA_r11_add_ext = new IeAsn1PerDynamicBitString();
                        optionalhandoverFromUTRANCommand_EUTRA_r11_add_ext.Decode(frame, cursor, context);
                        this.OptionalhandoverFromUTRANCommand_EUTRA_r11_add_ext = optionalhandoverFromUTRANCommand_EUTRA_r11_add_ext;
                    }


                    //OPTIONAL
                    if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                    {
                        HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11.TagnonCriticalExtensions_1 optionalnonCriticalExtensions_1 = new HandoverFromUtranCommandEutra.TagcriticalExtensions.Tagr11.TagnonCriticalExtensions_1();
                        optionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions_1 = optionalnonCriticalExtensions_1;
                    }
                }
        #endregion

                #region Sequence definitions
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagnonCriticalExtensions_1
                {
        #region Decode
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
        #endregion

                }
                #endregion

            }
            #endregion

            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagcriticalExtensions_1
            {
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
        #endregion

            }
            #endregion

        }
        #endregion
    }
}
