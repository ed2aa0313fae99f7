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
    [ParentMessage(16 /* 0x00000010 */, typeof(WcdmaRrcDcchDownlinkMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName(@"Security Mode Command (DL-DCCH)")]
    [System.Reflection.Obfuscation(Exclude=true,Feature="renaming")]
    [Message(MessageIdentity.WCDMA_RRC_DCCH_DOWNLINK__SECURITY_MODE_COMMAND)]
    public class SecurityModeCommand : WcdmaRrcDcchDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SecurityModeCommand));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SecurityModeCommand(identity, data);
        }

        protected SecurityModeCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public SecurityModeCommand.Tagr3 Optionalr3
        {
            get;
            internal set;
        }
        public SecurityModeCommand.Taglater_than_r3 Optionallater_than_r3
        {
            get;
            internal set;
        }
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        SecurityModeCommand.Tagr3 optionalr3 = new SecurityModeCommand.Tagr3();
                        optionalr3.Decode(frame, cursor, context);
                        this.Optionalr3 = optionalr3;

                        break;
                    }
                case 1:
                    {
                        SecurityModeCommand.Taglater_than_r3 optionallater_than_r3 = new SecurityModeCommand.Taglater_than_r3();
                        optionallater_than_r3.Decode(frame, cursor, context);
                        this.Optionallater_than_r3 = optionallater_than_r3;

                        break;
                    }

            }
        }
        #endregion

        #region Sequence definitions
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagr3
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

            public IeSecurityModeCommand_r3_IEs securityModeCommand_r3 { get; internal set; }

            public SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr3 = bitmapOfOptionalFlagsr3;
            }
            {
                IeSecurityModeCommand_r3_IEs securityModeCommand_r3 = new IeSecurityModeCommand_r3_IEs();
                securityModeCommand_r3.Decode(frame, cursor, context);
                this.securityModeCommand_r3 = securityModeCommand_r3;
            }

            //OPTIONAL
            if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
            {
                SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions optionallaterNonCriticalExtensions = new SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions();
                optionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = optionallaterNonCriticalExtensions;
            }           
        }
            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TaglaterNonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                public IeAsn1PerDynamicBitString OptionalsecurityModeCommand_r3_add_ext { get; internal set; }

                public SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlagslaterNonCriticalExtensions;
                    }

                    //OPTIONAL
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString optionalsecurityModeCommand_r3_add_ext = new IeAsn1PerDynamicBitString();
                        optionalsecurityModeCommand_r3_add_ext.Decode(frame, cursor, context);
                        this.OptionalsecurityModeCommand_r3_add_ext = optionalsecurityModeCommand_r3_add_ext;
                    }


                    //OPTIONAL
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions optionalnonCriticalExtensions = new SecurityModeCommand.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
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
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Taglater_than_r3
        {
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

            public byte _choice_4
            {
                get;
                internal set;
            }

            public SecurityModeCommand.Taglater_than_r3.Tagr7 Optionalr7
            {
                get;
                internal set;
            }
            public SecurityModeCommand.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions
            {
                get;
                internal set;
            }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                    rrc_TransactionIdentifier.Decode(frame, cursor, context);
                    this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
                }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
            switch (_choice_4)
            {
                case 0:
                    {
                        SecurityModeCommand.Taglater_than_r3.Tagr7 optionalr7 = new SecurityModeCommand.Taglater_than_r3.Tagr7();
                        optionalr7.Decode(frame, cursor, context);
                        this.Optionalr7 = optionalr7;
                        break;
                    }
                case 1:
                    {
                        SecurityModeCommand.Taglater_than_r3.TagcriticalExtensions optionalcriticalExtensions = new SecurityModeCommand.Taglater_than_r3.TagcriticalExtensions();
                        optionalcriticalExtensions.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions = optionalcriticalExtensions;
                        break;
                    }

            }
            }
            #region Sequence definitions
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagr7
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }

                public IeSecurityModeCommand_r7_IEs securityModeCommand_r7 { get; internal set; }

                public IeAsn1PerDynamicBitString OptionalsecurityModeCommand_r7_add_ext { get; internal set; }

                public SecurityModeCommand.Taglater_than_r3.Tagr7.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
        #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsr7 = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsr7.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsr7 = bitmapOfOptionalFlagsr7;
                    }
                    {
                        IeSecurityModeCommand_r7_IEs securityModeCommand_r7 = new IeSecurityModeCommand_r7_IEs();
                        securityModeCommand_r7.Decode(frame, cursor, context);
                        this.securityModeCommand_r7 = securityModeCommand_r7;
                    }

                    //OPTIONAL
                    if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString optionalsecurityModeCommand_r7_add_ext = new IeAsn1PerDynamicBitString();
                        optionalsecurityModeCommand_r7_add_ext.Decode(frame, cursor, context);
                        this.OptionalsecurityModeCommand_r7_add_ext = optionalsecurityModeCommand_r7_add_ext;
                    }


                    //OPTIONAL
                    if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                    {
                        SecurityModeCommand.Taglater_than_r3.Tagr7.TagnonCriticalExtensions_1 optionalnonCriticalExtensions_1 = new SecurityModeCommand.Taglater_than_r3.Tagr7.TagnonCriticalExtensions_1();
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
            public class TagcriticalExtensions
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
